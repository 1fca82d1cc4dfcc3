/*
 * Carries the 3D point of a double click to event handlers; the point is set once in the
 * constructor and only read afterwards.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Teigha.Geometry;

namespace LanlaZa.ApplicationServices
{
	public sealed class BeginDoubleClickEventArgs : EventArgs
	{
		private Point3d m_Location;
		public BeginDoubleClickEventArgs(Point3d location)
		{
			this.m_Location = location;
		}
		public Point3d Location
		{
			get
			{
				return this.m_Location;
			}
		}
	}
}
