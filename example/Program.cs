using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Text;
using MikePhil.Charting.Buffer;
using MikePhil.Charting.Charts;
using MikePhil.Charting.Components;
using MikePhil.Charting.Data;
using MikePhil.Charting.Formatter;
using MikePhil.Charting.Interfaces.Datasets;
using MikePhil.Charting.Util;

var format = new DecimalFormat ("0.0");
Console.WriteLine ($"PrimFloat 12.345 -> {new FormattedStringCache.PrimFloat (format).GetFormattedValue (12.345f)}");
Console.WriteLine ($"PrimDouble 3.14159 (0.00) -> {new FormattedStringCache.PrimDouble (new DecimalFormat ("0.00")).GetFormattedValue (3.14159)}");
Console.WriteLine ($"PrimIntFloat 7.04 key 1 -> {new FormattedStringCache.PrimIntFloat (format).GetFormattedValue (7.04f, 1)}");
Console.WriteLine ($"Generic 1234.56 key 2 (#,##0.00) -> {new FormattedStringCache.Generic (new DecimalFormat ("#,##0.00")).GetFormattedValue (1234.56, 2)}");

var comparator = new EntryXIndexComparator ();
var entries = new List<(string Label, Entry Entry)> { ("c (x 2)", new Entry (3f, 2)), ("a (x 0)", new Entry (1f, 0)), ("b (x 1)", new Entry (2f, 1)) };
// The Java-side compare subtracts x indices, so the pairs, given with x 2, 0 and 1, come out as a,
// b, c.
entries.Sort ((a, b) => comparator.Compare (a.Entry, b.Entry));
Console.WriteLine ("sorted by x index: " + string.Join (", ", entries.ConvertAll (e => e.Label)));

var set = new ScatterDataSet (new List<Entry> { new Entry (4.5f, 0), new Entry (6f, 1), new Entry (5.25f, 2) }, "points");
new PrintingBuffer (6).Feed ((IScatterDataSet) set);

var handler = new ShapeRendererHandler ();
foreach (var shape in new [] { ScatterChart.ScatterShape.Square, ScatterChart.ScatterShape.Circle, ScatterChart.ScatterShape.Triangle, ScatterChart.ScatterShape.Cross })
	Console.WriteLine ($"{shape} -> {handler.GetShapeRenderer (shape)}");

// The object is allocated first and its parameterless constructor, found by the descriptor ()V,
// runs second; the wrapper then takes over the local reference.
var cls = JNIEnv.FindClass ("com/example/ExampleMarker");
var ctor = JNIEnv.GetMethodID (cls, "<init>", "()V");
var handle = JNIEnv.StartCreateInstance (cls, ctor);
JNIEnv.FinishCreateInstance (handle, cls, ctor);
var marker = Java.Lang.Object.GetObject<MarkerView> (handle, JniHandleOwnership.TransferLocalRef);
// ExampleMarker gives -(int)(120 / 2) = -60 and -(int)80 = -80.
Console.WriteLine ($"marker at (120, 80): x offset {marker.GetXOffset (120f)}, y offset {marker.GetYOffset (80f)}");

class PrintingBuffer : ScatterBuffer
{
	public PrintingBuffer (int size) : base (size)
	{
	}

	protected override void AddForm (float x, float y)
	{
		Console.WriteLine ($"form ({x}, {y})");
		base.AddForm (x, y);
	}
}

namespace com.example
{
	// The app's own Java marker (its host part), run by the stand-in VM: centred above its point.
	public class ExampleMarker : com.github.mikephil.charting.components.MarkerView
	{
		public override int getXOffset (float xpos) => -(int) (xpos / 2);

		public override int getYOffset (float ypos) => -(int) ypos;

		public override void refreshContent (com.github.mikephil.charting.data.Entry e, com.github.mikephil.charting.highlight.Highlight highlight)
		{
		}
	}
}
