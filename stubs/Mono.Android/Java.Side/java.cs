// Stand-in for the Java VM's own classes (java.text, java.util) that the chart library's Java side
// uses; run by the small VM in JNIEnv.cs.
using System;
using System.Globalization;

namespace java.text
{
	public abstract class Format
	{
		public abstract string format (object obj);
	}

	public class DecimalFormat : Format
	{
		readonly string pattern;

		public DecimalFormat (string pattern)
		{
			this.pattern = pattern;
		}

		public override string format (object obj) => ((IFormattable) obj).ToString (pattern, CultureInfo.InvariantCulture);
	}
}

namespace java.util
{
	public class HashMap : System.Collections.Generic.Dictionary<object, object>
	{
		public object get (object key) => key != null && TryGetValue (key, out var value) ? value : null;

		public void put (object key, object value) => this [key] = value;
	}

	public interface List
	{
		int size ();
		object get (int index);
	}

	public class ArrayList : System.Collections.Generic.List<object>, List
	{
		public int size () => Count;

		public object get (int index) => this [index];
	}
}
