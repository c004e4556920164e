namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// IntervalType should be one of the names from the metadata, for example Days. The three
    /// values are stored independently and are not cross-checked.
    /// </summary>
    [DontHide]
	[DontObfuscate]
    public class TimeAxisIntervalDescription : Description
	{
		private int _range;
		/// <summary>
		/// A double, so a value such as 0.5 is kept without rounding.
		/// </summary>
		private double _interval;
		private string _intervalType;

		public virtual string Type { get { return "TimeAxisInterval"; } }

		#region Properties

		[ClientName("range")]
		public int Range
		{
			get
			{
				return _range;
			}

			set
			{
				_range = value;
				MarkDirty("Range");
			}
		}

		[ClientName("interval")]
		public double Interval
		{
			get
			{
				return _interval;
			}

			set
			{
				_interval = value;
				MarkDirty("Interval");
			}
		}

		[ClientName("intervalType")]
		public string IntervalType
		{
			get
			{
				return _intervalType;
			}

			set
			{
				_intervalType = value;
				MarkDirty("IntervalType");
			}
		}

		#endregion
	}

	[DontObfuscate]
	public class TimeAxisIntervalDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			TimeAxisIntervalDescriptionMetadata.Register(context);
		}
	}
}
