using Android.Runtime;

namespace MikePhil.Charting.Interfaces.Datasets
{
	[Register ("com/github/mikephil/charting/interfaces/datasets/IScatterDataSet")]
	public partial interface IScatterDataSet : IJavaObject
	{
	}
}
