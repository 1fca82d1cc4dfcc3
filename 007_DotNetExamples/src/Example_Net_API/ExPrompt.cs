/*
 * Registers independent modal commands that each take the active document's editor, set up one
 * prompt-options object, call the matching Editor Get method and echo the outcome to the command
 * line. No state is shared between the commands, and each reads the editor anew when it runs. Most
 * commands print only on an OK status. The angle, corner, double, integer and point commands print
 * status, value and string result whatever the outcome.
 */
using System;
using System.Linq;
using System.Text;

using Teigha.Runtime;

using LanlaZa.EditorInput;
using LanlaZa.ApplicationServices;
using LanlaZa.ApplicationServices.Core;

using Teigha.DatabaseServices;
using Teigha.Geometry;

using Application = LanlaZa.ApplicationServices.Core.Application;

namespace Example_Net_API
{
	/// <summary>
	/// Static class with no fields; the CommandMethod attributes on its methods are what expose
	/// them as commands.
	/// </summary>
	public static class ExPrompt
	{
		/// <summary>
		/// Prompts for a selection with sub-entity picking forced. It lists each selected object's
		/// DXF class and how it was picked, plus any transform and container chain.
		/// </summary>
		[CommandMethod("DOTNET_EXAMPLES", "_ExDetailSelection", "ExDetailSelection", CommandFlags.Modal)]
		public static void ExDetailSelection()
		{
			Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
			PromptSelectionOptions options = new PromptSelectionOptions();
			// AllowDuplicates lets one object enter the set more than once, so the printed count
			// can exceed the number of distinct entities.
			options.AllowDuplicates = true;
			options.AllowSubSelections = true;
			options.ForceSubSelections = true;
			options.PrepareOptionalDetails = true;	// Need optional details to return.
			PromptSelectionResult selRes = ed.GetSelection(options);
			if (selRes.Status == PromptStatus.OK)
			{
				ed.WriteMessage("\nFollowing Entities selected ({0}):", selRes.Value.Count);
				foreach (SelectedObject selObj in selRes.Value)
				{
					ObjectId id = selObj.ObjectId;
					ed.WriteMessage("\n  {0}: {1} [Selection Method: {2}]", id, id.ObjectClass.DxfName, selObj.SelectionMethod);
					SelectionMethod selMethod = selObj.SelectionMethod;
					
					// Objects picked without details have a null OptionalDetails, so this check
					// guards the transform and container output.
					if (selObj.OptionalDetails != null)
					{
						ed.WriteMessage("\n    Details:");
						ed.WriteMessage("\n      Transform: {0}", selObj.OptionalDetails.Transform);
						
						// GetContainers gives the ids of the objects that enclose the picked
						// entity; an empty array prints only the Entities heading.
						ObjectId[] nestedEnts = selObj.OptionalDetails.GetContainers();
						ed.WriteMessage("\n      Entities:");
						foreach (var nestedID in nestedEnts)
						{
							ed.WriteMessage("\n        {0}: {1}", nestedID, nestedID.ObjectClass.DxfName);
						}
					}
				} // foreach
			} // if selRes.Status == OK
		}

		[CommandMethod("DOTNET_EXAMPLES", "_ExNestedEntity", "ExNestedEntity", CommandFlags.Modal)]
		public static void ExNestedEntity()
		{
			Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
			// The keywords are appended to the prompt text with Bbb as the default, and AllowNone
			// lets Enter end the prompt without a pick.
			PromptNestedEntityOptions options = new PromptNestedEntityOptions("\nSelect Nested Entity");
			options.Keywords.Add("Aaa");
			options.Keywords.Add("Bbb");
			options.AppendKeywordsToMessage = true;
			options.Keywords.Default = "Bbb";
			options.AllowNone = true;
			PromptNestedEntityResult selRes = ed.GetNestedEntity(options);

			

			// Only an actual pick prints anything; a keyword or Enter gives another status and the
			// command ends silently.
			if (selRes.Status == PromptStatus.OK)
			{
				ed.WriteMessage(
								"\n  {0}: {1} " +
								"\n  PickedPoint: {2}" +
								"\n  Transform: {3}",
								selRes.ObjectId, selRes.ObjectId.ObjectClass.DxfName, selRes.PickedPoint, selRes.Transform);

			}
		}

		[CommandMethod("DOTNET_EXAMPLES", "ExGetKeywords", "ExGetKeywords", CommandFlags.Modal)]
		public static void ExGetKeywords()
		{
			Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
			PromptKeywordOptions options = new PromptKeywordOptions("\nType Keyword");
			// With arbitrary input off, typed text that matches none of the keywords is rejected
			// rather than returned.
			options.AllowArbitraryInput = false;
			options.AllowNone = true;

			options.Keywords.Add("Aaa");
			options.Keywords.Add("Bbb");
			options.Keywords.Add("Ccc");
			options.Keywords.Add("Ddd");
			options.Keywords.Add("Eee");
			options.AppendKeywordsToMessage = true;
			// The default must be one of the keywords added above; Ddd is, and it appears as the
			// default in the appended keyword list.
			options.Keywords.Default = "Ddd";

			PromptResult res = ed.GetKeywords(options);

			// The OK and Keyword branches both print StringResult, so either status shows the
			// chosen keyword.
			if (res.Status == PromptStatus.OK)
			{
				ed.WriteMessage("\nKeyword {0}", res.StringResult);
			}
			else if (res.Status == PromptStatus.Keyword)
			{
				ed.WriteMessage("\nKeyword {0}", res.StringResult);
			}
			else
			{
				ed.WriteMessage("\nKeyword Error {0}", res.Status);
			}

			
			// The second prompt uses the overload that takes only a message and a keyword array,
			// without the default and AllowNone settings of the first.
			res = ed.GetKeywords("\nType Keyword", new string[] { "Aaa", "Bbb", "Ccc", "Ddd", "Eee" });

			if (res.Status == PromptStatus.OK)
			{
				ed.WriteMessage("\nKeyword {0}", res.StringResult);
			}
			else if (res.Status == PromptStatus.Keyword)
			{
				ed.WriteMessage("\nKeyword {0}", res.StringResult);
			}
			else
			{
				ed.WriteMessage("\nKeyword Error {0}", res.Status);
			}
		}

		[CommandMethod("DOTNET_EXAMPLES", "_ExGetDistance", "ExGetDistance", CommandFlags.Modal)]
		public static void ExGetDistance()
		{
			Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
			// Enter yields the default 0.0. Zero is accepted but negative distances are refused,
			// and typed text that is not a distance is rejected.
			PromptDistanceOptions options = new PromptDistanceOptions("\nDotNet:  Starting point for distance: ")
			{
				DefaultValue = 0.0
				,
				UseDefaultValue = true
				,
				AllowNone = true 
				,
				AllowArbitraryInput = false
				,
				AllowZero = true
				,
				AllowNegative = false
			};


			PromptDoubleResult res2 = ed.GetDistance(options);
			if (res2.Status == PromptStatus.OK)
			{
				ed.WriteMessage("\nDistance = {0}", res2.Value);
			}
		}

		[CommandMethod("DOTNET_EXAMPLES", "_ExGetAngle", "ExGetAngle", CommandFlags.Modal)]
		public static void ExGetAngle()
		{
			PromptAngleOptions options = new PromptAngleOptions("\nEnter Angle");
			options.AllowNone = true;
			options.AllowZero = true;
			options.AllowArbitraryInput = true;
			options.UseBasePoint = false;
			// Angles are in radians, so the default PI / 2 is 90 degrees, and Value is reported in
			// radians.
			options.DefaultValue = System.Math.PI / 2.0;
			options.UseDashedLine = false;
			options.UseAngleBase = false;
			options.UseDefaultValue = true;
			Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
			PromptDoubleResult angle = ed.GetAngle(options);
			ed.WriteMessage("\nStatus: {0}\nValue: {1}\nString Result: {2}", angle.Status, angle.Value, angle.StringResult);
		}

		[CommandMethod("DOTNET_EXAMPLES", "_ExGetCorner", "ExGetCorner", CommandFlags.Modal)]
		public static void ExGetCorner()
		{
			Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
			// A corner needs a base point, so the corner prompt runs only after a point is picked;
			// cancelling here ends the command.
			PromptPointResult ppr = ed.GetPoint("\nBase Point");
			if (ppr.Status == PromptStatus.OK)
			{
				PromptCornerOptions options = new PromptCornerOptions("\nEnter Corner",ppr.Value);
				options.AllowNone = true;
				options.AllowArbitraryInput = true;
				// With limits checking off, corners outside the drawing limits are still accepted.
				options.LimitsChecked = false;
				options.UseDashedLine = false;
				PromptPointResult corner = ed.GetCorner(options);
				ed.WriteMessage("\nStatus: {0}\nValue: {1}\nString Result: {2}", corner.Status, corner.Value, corner.StringResult);
			}
		}

		[CommandMethod("DOTNET_EXAMPLES", "_ExGetDouble", "ExGetDouble", CommandFlags.Modal)]
		public static void ExGetDouble()
		{
			PromptDoubleOptions options = new PromptDoubleOptions("\nEnter Double");
			options.AllowNone = true;
			options.AllowZero = true;
			options.AllowArbitraryInput = true;
			// Pressing Enter returns this default of 500, because UseDefaultValue is set.
			options.DefaultValue = 500;
			options.UseDefaultValue = true;
			Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
			PromptDoubleResult pir = ed.GetDouble(options);
			ed.WriteMessage("\nStatus: {0}\nValue: {1}\nString Result: {2}", pir.Status, pir.Value, pir.StringResult);
		}

		[CommandMethod("DOTNET_EXAMPLES", "_ExGetInteger", "ExGetInteger", CommandFlags.Modal)]
		public static void ExGetInteger()
		{
			PromptIntegerOptions options = new PromptIntegerOptions("\nEnter Integer");
			options.AllowNone = true;
			options.AllowZero = true;
			options.AllowArbitraryInput = true;
			// As in the double prompt, Enter gives 500, and zero is accepted as typed input.
			options.DefaultValue = 500;
			options.UseDefaultValue = true;
			Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
			PromptIntegerResult pir = ed.GetInteger(options);
			ed.WriteMessage("\nStatus: {0}\nValue: {1}\nString Result: {2}", pir.Status, pir.Value, pir.StringResult);
		}

		[CommandMethod("DOTNET_EXAMPLES", "_ExGetPoint", "ExGetPoint", CommandFlags.Modal)]
		public static void ExGetPoint()
		{
			PromptPointOptions options = new PromptPointOptions("\nEnter Point");
			options.AllowNone = true;
			options.AllowArbitraryInput = true;
			// With limits checking off, points outside the drawing limits are still accepted.
			options.LimitsChecked = false;
			Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
			PromptPointResult ppr = ed.GetPoint(options);
			ed.WriteMessage("\nStatus: {0}\nValue: {1}\nString Result: {2}", ppr.Status, ppr.Value, ppr.StringResult);
		}

		[CommandMethod("DOTNET_EXAMPLES", "_ExGetString", "ExGetString", CommandFlags.Modal)]
		public static void ExGetString()
		{
			PromptStringOptions options = new PromptStringOptions("\nEnter String");
			// AllowSpaces keeps spaces as part of the string, so only Enter ends the input; an
			// empty Enter gives the default Test.
			options.AllowSpaces = true;
			options.DefaultValue = "Test";
			options.UseDefaultValue = true;
			Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
			PromptResult psr = ed.GetString(options);
			ed.WriteMessage("\nStatus: {0}\nValue: {1}", psr.Status, psr.StringResult);
		}

		/// <summary>
		/// Registered in the TEST group with UsePickSet rather than Modal. The command accepts only
		/// single-line or multiline text entities.
		/// </summary>
		[CommandMethod("TEST", "_ExGetText", "ExGetText", CommandFlags.UsePickSet)]
		public static void ExGetText()
		{
			Document doc = Application.DocumentManager.MdiActiveDocument;
			Editor ed = doc.Editor;
			Database db = doc.Database;
			ObjectId entId = ObjectId.Null;
			
			PromptEntityOptions op = new PromptEntityOptions("\nSelect a Text or a MText ");
			op.SetRejectMessage("\nError");
			// Passing false for the exact-match flag lets classes derived from DBText and MText
			// pass as well. Any other pick shows the reject message and prompts again.
			op.AddAllowedClass(typeof(DBText),  false);
			op.AddAllowedClass(typeof(MText), false);

			PromptEntityResult result = ed.GetEntity(op);
			
			// A cancel or other non-OK status ends the command without output.
			if (result.Status != PromptStatus.OK)
			{
				return;
			}

			
			entId = result.ObjectId;
			// Prints both the DXF name and the runtime class name of the picked object's class.
			ed.WriteMessage("\nStatus: {0}\nDfxName: {1} \nName: {2}", result.Status, result.ObjectId.ObjectClass.DxfName, result.ObjectId.ObjectClass.Name);
		}

	}
}
