/*
 * A section of the user's configuration (a profile), as UserConfigurationManager opens it.
 */
namespace LanlaZa.ApplicationServices
{
	public interface IConfigurationSection
	{
	}
}
