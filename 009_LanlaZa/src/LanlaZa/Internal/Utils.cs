/*
 * Renders a block table record into a GDI bitmap handle at a size and background colour the caller
 * chooses. GetBlockImage reads the record inside a transaction that is disposed on every path. It
 * builds the image with CreateIcon and converts it with GetHbitmap, and the caller owns the
 * returned handle and must delete it.
 */
using System;
using LibAC16=Teigha.DatabaseServices;
using LibCmColor=Teigha.Colors;
using System.Drawing;
using System.Windows.Media;
using LanlaZa.Windows;

namespace LanlaZa.Internal
{
	/// <summary>
	/// Summary description for Utils.
	/// </summary>
	public partial class Utils : IDisposable
	{
		// static helpers only
		private Utils() 
		{ }

		public static IntPtr GetBlockImage(LibAC16.ObjectId objectId, int nImgWidth, int nImgHeight, LibCmColor.Color backgroundColor)
		{
			LibAC16.Transaction trans = objectId.Database.TransactionManager.StartTransaction();
			try
			{
				LibAC16.BlockTableRecord btr = trans.GetObject(objectId, LibAC16.OpenMode.ForRead) as LibAC16.BlockTableRecord;
				if (null == btr)
					throw new InvalidOperationException();
				// Only red, green and blue are copied, so the background is fully opaque: 255,0,0
				// becomes ARGB 255,255,0,0.
				Bitmap pBmp = CreateIcon(btr, nImgWidth, nImgHeight, System.Drawing.Color.FromArgb(backgroundColor.Red, backgroundColor.Green, backgroundColor.Blue));
				if (null != pBmp)
					using (pBmp) return pBmp.GetHbitmap();
				return System.IntPtr.Zero;
			}
			finally
			{
				if (null != trans)
					trans.Dispose();
			}
		}

		protected virtual void Dispose(bool disposing)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
