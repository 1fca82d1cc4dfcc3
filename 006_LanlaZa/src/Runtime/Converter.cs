/*
 * Converts distances to text and text to distances or angles, each method forwarding to an
 * overload with the current distance or angular unit format; DistanceToString also passes -1 as
 * its third argument.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Teigha.DatabaseServices;

namespace LanlaZa.Runtime
{
	public sealed class Converter
	{
		public static string DistanceToString(double value)
		{
			return Converter.DistanceToString(value, DistanceUnitFormat.Current, -1);
		}
		public static double StringToAngle(string value)
		{
			return Converter.StringToAngle(value, AngularUnitFormat.Current);
		}
		public static double StringToDistance(string value)
		{
			return Converter.StringToDistance(value, DistanceUnitFormat.Current);
		}
		public static double StringToRawAngle(string value)
		{
			return Converter.StringToRawAngle(value, AngularUnitFormat.Current);
		}
	}
}
