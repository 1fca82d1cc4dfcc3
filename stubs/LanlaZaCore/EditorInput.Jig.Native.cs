/*
 * Stand-in for the host's native side: the native jig's acquire functions behind JigPrompts and the
 * drag loop behind Editor.Drag(Jig). On the engine's command line one answer line is the final
 * position of the drag: a value gives kNormal, an empty line kNull, the end of input kCancel, a
 * keyword of the prompt its number (1 for the first keyword, as the jig options read it), and
 * anything else is asked again.
 */
using System;
using System.Globalization;
using Teigha.Geometry;
using LanlaZa.EditorInput;

internal partial class Module1
{
	private static IcEdJig.DragStatus JigAnswer(Jig jig, string prompt, Func<string, bool> parse)
	{
		while (true)
		{
			string answer;
			int retcode = ReadAnswer(prompt, out answer);
			if (retcode == -5002)
				return IcEdJig.DragStatus.kCancel;
			if (retcode == 5000)
				return IcEdJig.DragStatus.kNull;
			if (parse(answer.Trim()))
				return IcEdJig.DragStatus.kNormal;
			JigPromptOptions options = jig.Prompts.Options;
			for (int i = 0; options != null && i < options.Keywords.Count; i++)
			{
				if (string.Equals(options.Keywords[i].LocalName, answer.Trim(), StringComparison.OrdinalIgnoreCase))
					return (IcEdJig.DragStatus)(i + 1);
			}
		}
	}

	internal static IcEdJig.DragStatus icedJigAcquirePoint(Jig jig, string prompt, out Point3d value)
	{
		Point3d point = Point3d.Origin;
		IcEdJig.DragStatus status = JigAnswer(jig, prompt, delegate(string text)
		{
			double x, y, z = 0.0;
			string[] parts = text.Split(',');
			if ((parts.Length == 2 || parts.Length == 3)
				&& double.TryParse(parts[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out x)
				&& double.TryParse(parts[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out y)
				&& (parts.Length == 2 || double.TryParse(parts[2].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out z)))
			{
				point = new Point3d(x, y, z);
				return true;
			}
			return false;
		});
		value = point;
		return status;
	}

	internal static IcEdJig.DragStatus icedJigAcquireDouble(Jig jig, string prompt, out double value)
	{
		double number = 0.0;
		IcEdJig.DragStatus status = JigAnswer(jig, prompt, delegate(string text)
		{
			return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
		});
		value = number;
		return status;
	}

	internal static IcEdJig.DragStatus icedJigAcquireString(Jig jig, string prompt, out string value)
	{
		string text = null;
		IcEdJig.DragStatus status = JigAnswer(jig, prompt, delegate(string answer)
		{
			text = answer;
			return true;
		});
		value = text;
		return status;
	}

	// The drag: the jig samples the answer (its Sampler calls one Acquire*), an entity jig then
	// updates its entity; the result is the last acquire's.
	internal static PromptResult icedDrag(Jig jig)
	{
		JigPrompts prompts = jig.Prompts;
		SamplerStatus status = jig.Sampler(prompts);
		EntityJig entityJig = jig as EntityJig;
		if (entityJig != null && status == SamplerStatus.OK)
			entityJig.Update();
		return prompts.Result;
	}
}
