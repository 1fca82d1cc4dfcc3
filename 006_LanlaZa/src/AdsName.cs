/*
 * Holds a name as two 64-bit values, both zero by default or copied from another instance.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

public class AdsName
{
	public AdsName()
	{
		this.name1 = 0L;
		this.name2 = 0L;
	}

	public AdsName(AdsName objAdsName)
	{
		this.name1 = objAdsName.name1;
		this.name2 = objAdsName.name2;
	}

	public long name1;

	public long name2;
}
