using Android.Runtime;

namespace MikePhil.Charting.Util
{
	public partial class EntryXIndexComparator
	{
		public int Compare (Java.Lang.Object p0, Java.Lang.Object p1)
		{
			// An argument that is not an Entry becomes null before the typed comparison.
			return Compare (p0 as global::MikePhil.Charting.Data.Entry, p1 as global::MikePhil.Charting.Data.Entry);
		}
	}
}
