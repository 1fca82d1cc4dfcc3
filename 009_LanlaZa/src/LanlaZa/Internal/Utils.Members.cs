using System;
using System.Drawing;
using Teigha.Geometry;
using LibAC16=Teigha.DatabaseServices;

namespace LanlaZa.Internal
{
	public partial class Utils
	{
		/// <summary>
		/// Returns the first entity of the current drawing, or ObjectId.Null.
		/// </summary>
		public static LibAC16.ObjectId EntFirst()
		{
			return Module1.EntFirst();
		}

		/// <summary>
		/// Returns the last entity of the current drawing, or ObjectId.Null.
		/// </summary>
		public static LibAC16.ObjectId EntLast()
		{
			return Module1.EntLast();
		}

		/// <summary>
		/// Makes the given objects the current (pickfirst) selection.
		/// </summary>
		public static void SelectObjects(LibAC16.ObjectId[] objectIds)
		{
			Module1.SelectObjects(objectIds);
		}

		/// <summary>
		/// Moves the keyboard focus to the drawing view.
		/// </summary>
		public static void SetFocusToDwgView()
		{
			Module1.SetFocusToDwgView();
		}

		/// <summary>
		/// Converts a point from the current UCS to display coordinates; displacement converts a
		/// vector instead of a point.
		/// </summary>
		public static Point3d UcsToDisplay(Point3d point, bool displacement)
		{
			return Module1.UcsToDisplay(point, displacement);
		}

		// Renders the block's preview on the given background; null when nothing was drawn.
		private static unsafe Bitmap CreateIcon(LibAC16.BlockTableRecord btr, int nImgWidth, int nImgHeight, System.Drawing.Color backgroundColor)
		{
			IntPtr hBitmap = Module1.RenderBlockPreview((OdDbBlockTableRecord*)btr.UnmanagedObject.ToPointer(), nImgWidth, nImgHeight, backgroundColor.ToArgb());
			GC.KeepAlive(btr);
			if (hBitmap == IntPtr.Zero)
			{
				return null;
			}
			return Image.FromHbitmap(hBitmap);
		}
	}
}
