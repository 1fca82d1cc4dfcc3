/*
 * Static helpers that close or save a Document, optionally setting the target DwgVersion first.
 * Each SaveAs overload that takes a version calls SetDocVersion before SaveAsInternal, so the
 * version is set before the file is written. Overloads without a thumbnail flag get that choice
 * from NeedToSavePreview. All close requests go through CloseInternal.
 */
using System.Resources;
using System.Windows.Forms;
using Teigha.ApplicationServices;
using LanlaZa.ApplicationServices;
using Teigha.DatabaseServices;

namespace LanlaZa.ApplicationServices {
	public partial class DocumentExtension {
		public static void CloseAndSave(Document doc, string fileName) {
			// Passes false and the target name to CloseInternal, whereas CloseAndDiscard passes
			// true and null.
			CloseInternal(doc, false, fileName);
		}

		public static void CloseAndDiscard(Document doc) {
			CloseInternal(doc, true, null);
		}

		public static void SaveAs(Document doc, string fileName, SaveType st, DwgVersion version, bool saveThumbnailImage) {
			SaveAs(doc, fileName, st, version, saveThumbnailImage, kDefaultDxfPrecision);
		}

		public static void SaveAs(Document doc, string fileName, DwgVersion version, bool saveThumbnailImage, int dxfPrecision) {
			SetDocVersion(doc, version);
			SaveAsInternal(doc, fileName, saveThumbnailImage);
		}
		public static void SaveAs(Document doc, string fileName, DwgVersion version, bool saveThumbnailImage) {
			SetDocVersion(doc, version);
			SaveAsInternal(doc, fileName, saveThumbnailImage);
		}
		public static void SaveAs(Document doc, string fileName, DwgVersion version) {
			SetDocVersion(doc, version);
			SaveAsInternal(doc, fileName, NeedToSavePreview());
		}

		public static void SaveAs(Document doc, string fileName) {
			SaveAsInternal(doc, fileName, NeedToSavePreview());
		}

		static int kDefaultDxfPrecision = 16;

	}
}
