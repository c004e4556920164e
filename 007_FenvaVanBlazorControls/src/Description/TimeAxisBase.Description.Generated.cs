namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Abstract base for time axes. Each setter stores the value and marks the C# property name
    /// dirty, with no range or ordering checks.
    /// </summary>
    [DontHide]
	[DontObfuscate]
    public abstract class TimeAxisBaseDescription : CategoryAxisBaseDescription
	{
		private string _dateTimeMemberPath;
		private bool _isDataPreSorted;
		/// <summary>
		/// These DateTime fields hold default(DateTime) until assigned, and that default is what
		/// gets read before any set.
		/// </summary>
		private DateTime _actualMinimumValue;
		private DateTime _actualMaximumValue;
		private DateTime _minimumValue;
		private DateTime _maximumValue;
		private string _ActualMinimumValueChange;
		private string _ActualMaximumValueChange;

		public override string Type { get { return "TimeAxisBase"; } }

		#region Properties

		[ClientName("dateTimeMemberPath")]
		public string DateTimeMemberPath
		{
			get
			{
				return _dateTimeMemberPath;
			}

			set
			{
				_dateTimeMemberPath = value;
				MarkDirty("DateTimeMemberPath");
			}
		}

		/// <summary>
		/// Defaults to false until set.
		/// </summary>
		[ClientName("isDataPreSorted")]
		public bool IsDataPreSorted
		{
			get
			{
				return _isDataPreSorted;
			}

			set
			{
				_isDataPreSorted = value;
				MarkDirty("IsDataPreSorted");
			}
		}

		[ClientName("actualMinimumValue")]
		public DateTime ActualMinimumValue
		{
			get
			{
				return _actualMinimumValue;
			}

			set
			{
				_actualMinimumValue = value;
				MarkDirty("ActualMinimumValue");
			}
		}

		[ClientName("actualMaximumValue")]
		public DateTime ActualMaximumValue
		{
			get
			{
				return _actualMaximumValue;
			}

			set
			{
				_actualMaximumValue = value;
				MarkDirty("ActualMaximumValue");
			}
		}

		/// <summary>
		/// Nothing here checks that MinimumValue is at most MaximumValue. Both are stored exactly
		/// as given.
		/// </summary>
		[ClientName("minimumValue")]
		public DateTime MinimumValue
		{
			get
			{
				return _minimumValue;
			}

			set
			{
				_minimumValue = value;
				MarkDirty("MinimumValue");
			}
		}

		[ClientName("maximumValue")]
		public DateTime MaximumValue
		{
			get
			{
				return _maximumValue;
			}

			set
			{
				_maximumValue = value;
				MarkDirty("MaximumValue");
			}
		}

		/// <summary>
		/// NativeProperty marks these two as event reference strings for actualMinimumValueChange
		/// and actualMaximumValueChange, not as dates. Their backing fields drop the Ref suffix.
		/// </summary>
		[NativeProperty]
		[ClientName("actualMinimumValueChangeRef")]
		public string ActualMinimumValueChangeRef
		{
			get
			{
				return _ActualMinimumValueChange;
			}

			set
			{
				_ActualMinimumValueChange = value;
				MarkDirty("ActualMinimumValueChangeRef");
			}
		}

		[NativeProperty]
		[ClientName("actualMaximumValueChangeRef")]
		public string ActualMaximumValueChangeRef
		{
			get
			{
				return _ActualMaximumValueChange;
			}

			set
			{
				_ActualMaximumValueChange = value;
				MarkDirty("ActualMaximumValueChangeRef");
			}
		}

		#endregion
	}
}
