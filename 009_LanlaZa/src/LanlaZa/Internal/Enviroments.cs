using System;
using System.Drawing;
using Color = Teigha.Colors.Color;
using Teigha.DatabaseServices;

namespace LanlaZa.Internal
{
	/// <summary>
	/// Helpers that render drawing content outside the drawing view.
	/// </summary>
	public static class Enviroments
	{
		/// <summary>
		/// Renders the given entities of the database into a bitmap of the given size, drawn in
		/// the entity color on the background color; null when nothing was drawn.
		/// </summary>
		public static Bitmap GetEntitiesThumbnailImage(ObjectIdCollection objectIds, Database database, int width, int height, object style, Color backgroundColor, Color entityColor)
		{
			IntPtr hBitmap = Module1.GetEntitiesThumbnail(objectIds, database, width, height, style, backgroundColor, entityColor);
			if (hBitmap == IntPtr.Zero)
			{
				return null;
			}
			return System.Drawing.Image.FromHbitmap(hBitmap);
		}
	}
}
