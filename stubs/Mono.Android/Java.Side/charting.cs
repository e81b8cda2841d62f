// Stand-in for the chart library's Java classes, which the bindings in src/ call through the VM in
// JNIEnv.cs; each is written from its callers in src/ and does that work in C#.
using Android.Runtime;
using com.github.mikephil.charting.charts;
using com.github.mikephil.charting.data;
using com.github.mikephil.charting.highlight;
using com.github.mikephil.charting.interfaces.datasets;
using com.github.mikephil.charting.renderer.scatter;
using java.text;
using java.util;

namespace com.github.mikephil.charting.formatter
{
	public class FormattedStringCache
	{
		protected Format mFormat;

		public FormattedStringCache (Format format)
		{
			mFormat = format;
		}

		public Format getFormat () => mFormat;

		public class Generic : FormattedStringCache
		{
			readonly HashMap cachedValues = new HashMap (), cachedStrings = new HashMap ();

			public Generic (Format format) : base (format)
			{
			}

			public string getFormattedValue (object value, object key)
			{
				if (cachedStrings.get (key) == null || !Equals (cachedValues.get (key), value)) {
					cachedValues.put (key, value);
					cachedStrings.put (key, mFormat.format (value));
				}
				return (string) cachedStrings.get (key);
			}
		}

		public class PrimDouble : FormattedStringCache
		{
			readonly HashMap cachedStrings = new HashMap ();

			public PrimDouble (Format format) : base (format)
			{
			}

			public string getFormattedValue (double value)
			{
				if (cachedStrings.get (value) == null)
					cachedStrings.put (value, mFormat.format (value));
				return (string) cachedStrings.get (value);
			}
		}

		public class PrimFloat : FormattedStringCache
		{
			readonly HashMap cachedStrings = new HashMap ();

			public PrimFloat (Format format) : base (format)
			{
			}

			public string getFormattedValue (float value)
			{
				if (cachedStrings.get (value) == null)
					cachedStrings.put (value, mFormat.format (value));
				return (string) cachedStrings.get (value);
			}
		}

		public class PrimIntFloat : FormattedStringCache
		{
			readonly HashMap cachedValues = new HashMap (), cachedStrings = new HashMap ();

			public PrimIntFloat (Format format) : base (format)
			{
			}

			public string getFormattedValue (float value, int key)
			{
				if (cachedStrings.get (key) == null || !Equals (cachedValues.get (key), value)) {
					cachedValues.put (key, value);
					cachedStrings.put (key, mFormat.format (value));
				}
				return (string) cachedStrings.get (key);
			}
		}
	}
}

namespace com.github.mikephil.charting.data
{
	public class Entry
	{
		readonly float mVal;
		readonly int mXIndex;

		public Entry (float val, int xIndex)
		{
			mVal = val;
			mXIndex = xIndex;
		}

		public float getVal () => mVal;

		public int getXIndex () => mXIndex;
	}

	public class ScatterDataSet : IScatterDataSet
	{
		readonly List mYVals;

		/// <summary>
		/// The label is dropped here; the library's data set keeps it and returns it from getLabel.
		/// </summary>
		public ScatterDataSet (List yVals, string label)
		{
			mYVals = yVals;
		}

		public int getEntryCount () => mYVals.size ();

		public Entry getEntryForIndex (int index) => (Entry) mYVals.get (index);
	}
}

namespace com.github.mikephil.charting.interfaces.datasets
{
	public interface IScatterDataSet
	{
		int getEntryCount ();
		Entry getEntryForIndex (int index);
	}
}

namespace com.github.mikephil.charting.highlight
{
	public class Highlight
	{
		protected readonly int mXIndex, mDataSetIndex;

		public Highlight (int xIndex, int dataSetIndex)
		{
			mXIndex = xIndex;
			mDataSetIndex = dataSetIndex;
		}
	}
}

namespace com.github.mikephil.charting.utils
{
	public class EntryXIndexComparator
	{
		public int compare (Entry entry1, Entry entry2) => entry1.getXIndex () - entry2.getXIndex ();
	}

	public class ShapeRendererHandler
	{
		protected HashMap shapeRendererList;

		public ShapeRendererHandler ()
		{
			shapeRendererList = new HashMap ();
			initShapeRenderers ();
		}

		protected void initShapeRenderers ()
		{
			shapeRendererList.put (ScatterChart.ScatterShape.SQUARE, new SquareShapeRenderer ());
			shapeRendererList.put (ScatterChart.ScatterShape.CIRCLE, new CircleShapeRenderer ());
			shapeRendererList.put (ScatterChart.ScatterShape.TRIANGLE, new TriangleShapeRenderer ());
			shapeRendererList.put (ScatterChart.ScatterShape.CROSS, new CrossShapeRenderer ());
		}

		public ShapeRenderer getShapeRenderer (ScatterChart.ScatterShape shape) => (ShapeRenderer) shapeRendererList.get (shape);
	}
}

namespace com.github.mikephil.charting.charts
{
	public class ScatterChart
	{
		public sealed class ScatterShape
		{
			public static readonly ScatterShape SQUARE = new ScatterShape ("SQUARE"), CIRCLE = new ScatterShape ("CIRCLE"), TRIANGLE = new ScatterShape ("TRIANGLE"), CROSS = new ScatterShape ("CROSS");

			readonly string name;

			ScatterShape (string name)
			{
				this.name = name;
			}

			public override string ToString () => name;
		}
	}
}

namespace com.github.mikephil.charting.renderer.scatter
{
	/// <summary>
	/// Declares nothing here, and the four classes below are empty; the library's shape renderer
	/// interface has a method that draws the shape on a canvas.
	/// </summary>
	public interface ShapeRenderer
	{
	}

	public class SquareShapeRenderer : ShapeRenderer
	{
	}

	public class CircleShapeRenderer : ShapeRenderer
	{
	}

	public class TriangleShapeRenderer : ShapeRenderer
	{
	}

	public class CrossShapeRenderer : ShapeRenderer
	{
	}
}

namespace com.github.mikephil.charting.buffer
{
	public abstract class AbstractBuffer
	{
		protected int index;
		public readonly float[] buffer;

		protected AbstractBuffer (int size)
		{
			buffer = new float [size];
		}
	}

	public class ScatterBuffer : AbstractBuffer
	{
		public ScatterBuffer (int size) : base (size)
		{
		}

		protected void addForm (float x, float y)
		{
			buffer [index++] = x;
			buffer [index++] = y;
		}

		/// <summary>
		/// Feeds every entry with y unchanged and resets index before starting; the library's
		/// buffer scales the count by phaseX and y by phaseY and resets afterwards.
		/// </summary>
		public void feed (IScatterDataSet data)
		{
			index = 0;
			for (int i = 0; i < data.getEntryCount (); i++) {
				var e = data.getEntryForIndex (i);
				JNIEnv.CallVirtual (this, "addForm", "(FF)V", (float) e.getXIndex (), e.getVal ());
			}
		}
	}
}

namespace com.github.mikephil.charting.components
{
	/// <summary>
	/// A plain abstract class here; the library's MarkerView is an Android RelativeLayout built
	/// from a Context and a layout resource.
	/// </summary>
	public abstract class MarkerView
	{
		public abstract int getXOffset (float xpos);

		public abstract int getYOffset (float ypos);

		public abstract void refreshContent (Entry e, Highlight highlight);
	}
}
