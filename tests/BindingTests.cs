using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Text;
using MikePhil.Charting.Buffer;
using MikePhil.Charting.Charts;
using MikePhil.Charting.Components;
using MikePhil.Charting.Data;
using MikePhil.Charting.Formatter;
using MikePhil.Charting.Interfaces.Datasets;
using MikePhil.Charting.Util;
using Xunit;

namespace com.example.tests
{
	// The app's own Java marker (its host part), run by the stand-in VM.
	public class TestMarker : com.github.mikephil.charting.components.MarkerView
	{
		/// <summary>
		/// These are public so the test can read them back through JNI field lookups by name after
		/// RefreshContent.
		/// </summary>
		public com.github.mikephil.charting.data.Entry entry;
		public com.github.mikephil.charting.highlight.Highlight highlight;

		/// <summary>
		/// The division result is truncated toward zero before it is negated: 40.5 gives 20.25,
		/// then 20, then -20, and 7 gives -3.
		/// </summary>
		public override int getXOffset (float xpos) => -(int) (xpos / 2);

		/// <summary>
		/// 25.9 truncates to 25 and gives 15, and 0 gives -10.
		/// </summary>
		public override int getYOffset (float ypos) => (int) ypos - 10;

		public override void refreshContent (com.github.mikephil.charting.data.Entry e, com.github.mikephil.charting.highlight.Highlight highlight)
		{
			entry = e;
			this.highlight = highlight;
		}
	}
}

namespace Tests
{
	public class BindingTests
	{
		/// <summary>
		/// Records each (x, y) it is given and still calls the base method, so the buffer fills as
		/// usual.
		/// </summary>
		class RecordingBuffer : ScatterBuffer
		{
			public readonly List<(float, float)> Forms = new List<(float, float)> ();

			public RecordingBuffer (int size) : base (size)
			{
			}

			protected override void AddForm (float x, float y)
			{
				Forms.Add ((x, y));
				base.AddForm (x, y);
			}
		}

		[Fact]
		public void CachesFormatWithTheirPatternAndKeyedOnesFormatAgainWhenTheValueChanges ()
		{
			var format = new DecimalFormat ("0.0");
			Assert.Equal ("12.3", new FormattedStringCache.PrimFloat (format).GetFormattedValue (12.345f));
			Assert.Equal ("3.14", new FormattedStringCache.PrimDouble (new DecimalFormat ("0.00")).GetFormattedValue (3.14159));
			var keyed = new FormattedStringCache.PrimIntFloat (format);
			// Rounded with the shared "0.0" pattern, 1.26 gives 1.3. The same key 1 with 7.04 must
			// then give 7.0, not the cached 1.3.
			Assert.Equal ("1.3", keyed.GetFormattedValue (1.26f, 1));
			Assert.Equal ("7.0", keyed.GetFormattedValue (7.04f, 1));
			var generic = new FormattedStringCache.Generic (format);
			Assert.Equal ("0.5", generic.GetFormattedValue (0.5, 1));
			Assert.Equal ("2.0", generic.GetFormattedValue (2.0, 1));
			Assert.Same (format, generic.Format);
		}

		[Fact]
		public void ComparatorOrdersEntriesByXIndex ()
		{
			var comparator = new EntryXIndexComparator ();
			var entries = new List<Entry> { new Entry (1f, 5), new Entry (2f, 0), new Entry (3f, 3) };
			var sorted = entries.OrderBy (e => e, Comparer<Entry>.Create (comparator.Compare)).ToList ();
			// The entries carry x-indices 5, 0 and 3, so ascending order is the second, the third,
			// then the first.
			Assert.Equal (new [] { entries [1], entries [2], entries [0] }, sorted);
			foreach (var a in entries)
				foreach (var b in entries)
					Assert.Equal (comparator.Compare (a, b), comparator.Compare ((Java.Lang.Object) a, b));
		}

		[Fact]
		public void FeedCallsTheOverriddenAddFormOncePerEntryInOrder ()
		{
			var set = new ScatterDataSet (new List<Entry> { new Entry (1.5f, 2), new Entry (2.5f, 0), new Entry (-1f, 7) }, "set");
			var buffer = new RecordingBuffer (6);
			buffer.Feed ((IScatterDataSet) set);
			// Each pair is (x-index, value), so the entry with value 1.5 at index 2 gives (2,
			// 1.5).
			Assert.Equal (new [] { (2f, 1.5f), (0f, 2.5f), (7f, -1f) }, buffer.Forms);
			buffer.Forms.Clear ();
			buffer.Feed ((Java.Lang.Object) set);
			Assert.Equal (new [] { (2f, 1.5f), (0f, 2.5f), (7f, -1f) }, buffer.Forms);
		}

		[Fact]
		public void ShapeRendererHandlerGivesOneRendererPerShape ()
		{
			var handler = new ShapeRendererHandler ();
			var shapes = new [] { ScatterChart.ScatterShape.Square, ScatterChart.ScatterShape.Circle, ScatterChart.ScatterShape.Triangle, ScatterChart.ScatterShape.Cross };
			var renderers = shapes.Select (handler.GetShapeRenderer).ToList ();
			Assert.Same (renderers [0], handler.GetShapeRenderer (ScatterChart.ScatterShape.Square));
			Assert.Equal (new [] { "Square", "Circle", "Triangle", "Cross" }.Select (n => "com.github.mikephil.charting.renderer.scatter." + n + "ShapeRenderer"), renderers.Select (r => r.ToString ()));
			Assert.Equal ("SQUARE", shapes [0].ToString ());
			// A null shape gives no renderer rather than throwing.
			Assert.Null (handler.GetShapeRenderer (null));
		}

		[Fact]
		public void JavaMarkerViewIsCalledThroughMarkerViewInvoker ()
		{
			var cls = JNIEnv.FindClass ("com/example/tests/TestMarker");
			var ctor = JNIEnv.GetMethodID (cls, "<init>", "()V");
			var handle = JNIEnv.StartCreateInstance (cls, ctor);
			JNIEnv.FinishCreateInstance (handle, cls, ctor);
			// MarkerView is abstract, so unless a peer is already mapped to this handle, GetObject
			// builds the type named MarkerViewInvoker in the same assembly.
			var marker = Java.Lang.Object.GetObject<MarkerView> (handle, JniHandleOwnership.TransferLocalRef);
			Assert.Equal ("MarkerViewInvoker", marker.GetType ().Name);
			Assert.Equal (-20, marker.GetXOffset (40.5f));
			Assert.Equal (-3, marker.GetXOffset (7f));
			Assert.Equal (15, marker.GetYOffset (25.9f));
			Assert.Equal (-10, marker.GetYOffset (0f));
			var entry = new Entry (4f, 2);
			var highlight = new MikePhil.Charting.Highlight.Highlight (2, 0);
			marker.RefreshContent (entry, highlight);
			// The Java marker stored its arguments in fields, and matching handles show that the
			// same Java objects crossed over.
			Assert.Equal (entry.Handle, JNIEnv.GetObjectField (handle, JNIEnv.GetFieldID (cls, "entry", "Lcom/github/mikephil/charting/data/Entry;")));
			Assert.Equal (highlight.Handle, JNIEnv.GetObjectField (handle, JNIEnv.GetFieldID (cls, "highlight", "Lcom/github/mikephil/charting/highlight/Highlight;")));
		}
	}
}
