using System;

namespace FenvaVan.Blazor.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class SizeScaleDescription : Description
	{
		/// <summary>
		/// Matches the name used to register the SizeScale constructor and metadata.
		/// </summary>
		public virtual string Type
		{
			get {
				return "SizeScale";
			}
		}
		
		public
		SizeScaleDescription()
		{
		}

		double _globalMinimum;
		[System.Runtime.CompilerServices.ClientName("globalMinimum")]
		public double GlobalMinimum
		{
			get
			{
				return _globalMinimum;
			}

			set
			{
				_globalMinimum = value;
				// Values are stored as given, and no ordering of minimum and maximum is enforced
				// here.
				MarkDirty("GlobalMinimum");

			}
		}

		double _globalMaximum;
		[System.Runtime.CompilerServices.ClientName("globalMaximum")]
		public double GlobalMaximum
		{
			get
			{
				return _globalMaximum;
			}

			set
			{
				_globalMaximum = value;
				MarkDirty("GlobalMaximum");

			}
		}

		double _minimumValue;
		[System.Runtime.CompilerServices.ClientName("minimumValue")]
		public double MinimumValue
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

		double _maximumValue;
		[System.Runtime.CompilerServices.ClientName("maximumValue")]
		public double MaximumValue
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

		bool _isLogarithmic;
		[System.Runtime.CompilerServices.ClientName("isLogarithmic")]
		public bool IsLogarithmic
		{
			get
			{
				return _isLogarithmic;
			}

			set
			{
				_isLogarithmic = value;
				MarkDirty("IsLogarithmic");

			}
		}

		int _logarithmBase;
		[System.Runtime.CompilerServices.ClientName("logarithmBase")]
		public int LogarithmBase
		{
			get
			{
				return _logarithmBase;
			}

			set
			{
				// Stored as given whatever IsLogarithmic is, and exchanged as an int.
				_logarithmBase = value;
				MarkDirty("LogarithmBase");

			}
		}

		string _propertyUpdated;
		[System.Runtime.CompilerServices.NativeProperty]
		[System.Runtime.CompilerServices.ClientName("propertyUpdatedRef")]
		public string PropertyUpdatedRef
		{
			get
			{
				return _propertyUpdated;
			}

			set
			{
				_propertyUpdated = value;
				// Maps to the propertyUpdated event. Registration also registers the
				// PropertyUpdatedEventArgs metadata.
				MarkDirty("PropertyUpdatedRef");

			}
		}

	}
}
