namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Describes one break span. Start and End are stored as given, with no ordering enforced
    /// between them.
    /// </summary>
    [DontHide]
	[DontObfuscate]
    public class TimeAxisBreakDescription : Description
	{
		/// <summary>
		/// Both dates hold default(DateTime) until assigned.
		/// </summary>
		private DateTime _start;
		private DateTime _end;
		private int _interval;

		public virtual string Type { get { return "TimeAxisBreak"; } }

		#region Properties

		[ClientName("start")]
		public DateTime Start
		{
			get
			{
				return _start;
			}

			set
			{
				_start = value;
				MarkDirty("Start");
			}
		}

		[ClientName("end")]
		public DateTime End
		{
			get
			{
				return _end;
			}

			set
			{
				_end = value;
				MarkDirty("End");
			}
		}

		/// <summary>
		/// Setting Interval marks it dirty, just like Start and End.
		/// </summary>
		[ClientName("interval")]
		public int Interval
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

		#endregion
	}

	[DontObfuscate]
	public class TimeAxisBreakDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			TimeAxisBreakDescriptionMetadata.Register(context);
		}
	}
}
