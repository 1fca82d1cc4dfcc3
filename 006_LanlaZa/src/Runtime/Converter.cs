/*
 * Converts distances to text and text to distances or angles, each method forwarding to an
 * overload with the current distance or angular unit format; DistanceToString also passes -1 as
 * its third argument. The overloads with a format ask the host's unit conversions.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Teigha.DatabaseServices;
using Teigha.Runtime;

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
		public static string DistanceToString(double value, DistanceUnitFormat format, int precision)
		{
			return Module1.icedRToS(value, (int)format, precision);
		}
		public static string AngleToString(double value, AngularUnitFormat format, int precision)
		{
			return Module1.icedAngToS(value, (int)format, precision);
		}
		public static double StringToDistance(string value, DistanceUnitFormat format)
		{
			return Module1.icedDistOF(value, (int)format);
		}
		public static double StringToAngle(string value, AngularUnitFormat format)
		{
			return Module1.icedAngToF(value, (int)format);
		}
		public static double StringToRawAngle(string value, AngularUnitFormat format)
		{
			return Module1.icedRawAngToF(value, (int)format);
		}
	}
}
