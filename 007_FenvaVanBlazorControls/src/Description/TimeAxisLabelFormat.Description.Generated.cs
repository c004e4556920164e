namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Label format settings. Every string is stored as given, with no parsing or validation before
    /// it is marked dirty.
    /// </summary>
    [DontHide]
	[DontObfuscate]
    public class TimeAxisLabelFormatDescription : Description
	{
		private int _range;
		private string _format;
		/// <summary>
		/// The repeated year, month and day formats are separate from Format. Each one is stored
		/// and marked dirty on its own.
		/// </summary>
		private string _repeatedYearFormat;
		private string _repeatedMonthFormat;
		private string _repeatedDayFormat;

		public virtual string Type { get { return "TimeAxisLabelFormat"; } }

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

		[ClientName("format")]
		public string Format
		{
			get
			{
				return _format;
			}

			set
			{
				_format = value;
				MarkDirty("Format");
			}
		}

		[ClientName("repeatedYearFormat")]
		public string RepeatedYearFormat
		{
			get
			{
				return _repeatedYearFormat;
			}

			set
			{
				_repeatedYearFormat = value;
				MarkDirty("RepeatedYearFormat");
			}
		}

		[ClientName("repeatedMonthFormat")]
		public string RepeatedMonthFormat
		{
			get
			{
				return _repeatedMonthFormat;
			}

			set
			{
				_repeatedMonthFormat = value;
				MarkDirty("RepeatedMonthFormat");
			}
		}

		[ClientName("repeatedDayFormat")]
		public string RepeatedDayFormat
		{
			get
			{
				return _repeatedDayFormat;
			}

			set
			{
				_repeatedDayFormat = value;
				MarkDirty("RepeatedDayFormat");
			}
		}

		#endregion
	}
}
