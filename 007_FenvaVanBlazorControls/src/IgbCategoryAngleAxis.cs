using System;
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;
using Microsoft.JSInterop;


namespace FenvaVan.Blazor.Controls
{
	/// <summary>
    /// A category angle axis that arranges categories based on the angle around a circle.
    /// </summary>
	public class IgbCategoryAngleAxis : IgbCategoryAxisBase
	{
		public override string Type { get { return "CategoryAngleAxis"; } }

		protected override void EnsureModulesLoaded()
		{
			// Registers the module only once per IgBlazor instance. Later axes reuse the earlier
			// registration.
			if (!IgbCategoryAngleAxisModule.IsLoadRequested(this.IgBlazor))
			{
				IgbCategoryAngleAxisModule.Register(this.IgBlazor);
			}
		}

		/// <summary>
        /// A default constructor for the IgbCategoryAngleAxis class.
        /// </summary>
		public IgbCategoryAngleAxis() : base()
		{
		}

		#region Properties
		/// <summary>
        /// Gets/sets the angle in degrees at which the first category should be placed. Zero degrees places the first category at twelve o'clock.
        /// </summary>
		private double _startAngleOffset;
		[Parameter]
		public double StartAngleOffset
		{
			get { return _startAngleOffset; }
			set
			{
				// Marking happens when the value changes or when the property has never been
				// marked. The first assignment is therefore always sent, even if it equals the
				// field's default. Later assignments of an equal value send nothing. The setters
				// below follow the same rule.
				if (_startAngleOffset != value || !IsPropDirty("StartAngleOffset"))
				{
					MarkPropDirty("StartAngleOffset");
				}
				_startAngleOffset = value;
			}
		}

		/// <summary>
        /// Gets/sets how to display angle labels.
        /// </summary>
		private AxisAngleLabelMode _labelMode;
		[Parameter]
		public AxisAngleLabelMode LabelMode
		{
			get { return _labelMode; }
			set
			{
				if (_labelMode != value || !IsPropDirty("LabelMode"))
				{
					MarkPropDirty("LabelMode");
				}
				_labelMode = value;
			}
		}

		/// <summary>
        /// Gets/sets the interval.
        /// </summary>
		private double _interval;
		[Parameter]
		public double Interval
		{
			get { return _interval; }
			set
			{
				if (_interval != value || !IsPropDirty("Interval"))
				{
					MarkPropDirty("Interval");
				}
				_interval = value;
			}
		}

		/// <summary>
        /// Gets/sets the actual interval. This can be used to manually move the category axis to look like scrolling or panning.
        /// </summary>
		private double _actualInterval;
		[Parameter]
		public double ActualInterval
		{
			get { return _actualInterval; }
			set
			{
				if (_actualInterval != value || !IsPropDirty("ActualInterval"))
				{
					MarkPropDirty("ActualInterval");
				}
				_actualInterval = value;
			}
		}

		/// <summary>
		/// Gets the current (dynamic) value of the ActualInterval property.
		/// </summary>
		public async Task<double> GetCurrentActualIntervalAsync()
		{
			// Reads the live value from the renderer. The cached field is updated only by the
			// change event, so it can lag behind this call.
			var ret = await this.InvokeMethod("p:ActualInterval", new object[0], new string[0]);
			return base.ReturnToDouble(ret);
		}

		public double GetCurrentActualInterval()
		{
			// Synchronous form of the same read. It blocks until the renderer answers.
			var ret = this.InvokeMethodSync("p:ActualInterval", new object[0], new string[0]);
			return base.ReturnToDouble(ret);
		}

		/// <summary>
        /// Gets/sets the interval of a minor tick.
        /// </summary>
		private double _minorInterval;
		[Parameter]
		public double MinorInterval
		{
			get { return _minorInterval; }
			set
			{
				if (_minorInterval != value || !IsPropDirty("MinorInterval"))
				{
					MarkPropDirty("MinorInterval");
				}
				_minorInterval = value;
			}
		}

		/// <summary>
        /// Gets/sets the actual ActualMinorInterval.
        /// </summary>
		private double _actualMinorInterval;
		[Parameter]
		public double ActualMinorInterval
		{
			get { return _actualMinorInterval; }
			set
			{
				if (_actualMinorInterval != value || !IsPropDirty("ActualMinorInterval"))
				{
					MarkPropDirty("ActualMinorInterval");
				}
				_actualMinorInterval = value;
			}
		}

		#endregion

		#region Methods

		public override object FindByName(string name)
		{
			object found = base.FindByName(name);
			if (null != found)
			{
				return found;
			}
			
			found = null;
			if (null != found)
			{
				return found;
			}
			
			return null;
		}

		#region getScaledAngle

		/// <summary>
        /// Returns an scaled angle associated with an unscaled angle.
        /// </summary>
        /// <param name="unscaledAngle">Angle to get the corresponding scaled angle.</param>
		public virtual async Task<double> GetScaledAngleAsync(double unscaledAngle)
		{
			// "Number" gives the renderer the type of each argument in the matching position.
			var ret = await this.InvokeMethod("getScaledAngle", new object[]{ unscaledAngle }, new string[] { "Number" });
			return base.ReturnToDouble(ret);
		}

		public virtual double GetScaledAngle(double unscaledAngle)
		{
			var ret = this.InvokeMethodSync("getScaledAngle", new object[]{ unscaledAngle }, new string[] { "Number" });
			return base.ReturnToDouble(ret);
		}
		#endregion

		#region getUnscaledAngle

		/// <summary>
        /// Returns an angle associated with a scaled angle.
        /// </summary>
        /// <param name="scaledAngle">Angle to get the corresponding unscaled angle.</param>
		public virtual async Task<double> GetUnscaledAngleAsync(double scaledAngle)
		{
			var ret = await this.InvokeMethod("getUnscaledAngle", new object[]{ scaledAngle }, new string[] { "Number" });
			return base.ReturnToDouble(ret);
		}

		public virtual double GetUnscaledAngle(double scaledAngle)
		{
			var ret = this.InvokeMethodSync("getUnscaledAngle", new object[]{ scaledAngle }, new string[] { "Number" });
			return base.ReturnToDouble(ret);
		}
		#endregion

		#endregion

		#region Events

		private string _actualIntervalChangedRef;
		private string _actualIntervalChangedScript;

		/// <summary>
        /// Gets/sets a script to run as an event handler for the ActualIntervalChanged event.
        /// </summary>
		[Parameter]
		public string ActualIntervalChangedScript
		{
			get { return _actualIntervalChangedScript; }
			set
			{
				// Only the reference name returned for the script is marked dirty. That
				// name is what serialization sends.
				OnRefChanged("ActualIntervalChange", _actualIntervalChangedScript, value, true, false, (refName, oldValue, newValue) =>
				{
					_actualIntervalChangedRef = refName;
					MarkPropDirty("ActualIntervalChangeRef");
				});
				_actualIntervalChangedScript = value;
			}

		}
	

		private Action<double> _ActualIntervalChanged;
		/// <summary>
        /// Gets/sets an action to run as an event handler for the ActualIntervalChanged event.
        /// </summary>
		[Parameter]
		public Action<double> ActualIntervalChanged
		{
			get { return _ActualIntervalChanged; }
			set
			{
				// Reassigning the same handler does nothing. A new handler replaces the old one
				// for the single "ActualIntervalChange" event.
				if (null != value && value != _ActualIntervalChanged)
				{
					_ActualIntervalChanged = value;
					this.SetActionHandlerSimple<double>(this.Name, "ActualIntervalChange", value,
														(iv) => { return base.ReturnToDouble(iv); },
														(e) =>
														{
															// Writes the backing field directly rather than
															// through the setter. A value reported by the
															// renderer is cached without being marked dirty, so
															// it is not sent back on the next serialization.
															_actualInterval = e;
														});
					// Points the event reference at the registered action rather than a script, so
					// the C# handler receives the changes.
					OnRefChanged("ActualIntervalChange", null, "event:::ActualIntervalChange", true, false,
						(refName, oldValue, newValue) =>
						{
							_actualIntervalChangedRef = refName;
							MarkPropDirty("ActualIntervalChangeRef");
						});
				}
				else if (value == null)
				{
					// Clearing the handler also clears the stored reference. The null is then
					// serialized so the renderer drops the event.
					_ActualIntervalChanged = null;
					this.SetActionHandlerSimple<double>(this.Name, "ActualIntervalChange", null,
														(iv) => { return base.ReturnToDouble(iv); });
					OnRefChanged("ActualIntervalChange", null, null, true, false,
						(refName, oldValue, newValue) =>
						{
							_actualIntervalChangedRef = null;
							MarkPropDirty("ActualIntervalChangeRef");
						});
				}
			}
		}
	
		#endregion

		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);

			// Only properties marked dirty are written, after the base properties. Untouched
			// properties leave the renderer's values as they are.
			if (IsPropDirty("StartAngleOffset")) { ser.AddNumberProp("startAngleOffset", _startAngleOffset); }
			if (IsPropDirty("LabelMode")) { ser.AddEnumProp("labelMode", _labelMode); }
			if (IsPropDirty("Interval")) { ser.AddNumberProp("interval", _interval); }
			if (IsPropDirty("ActualInterval")) { ser.AddNumberProp("actualInterval", _actualInterval); }
			if (IsPropDirty("MinorInterval")) { ser.AddNumberProp("minorInterval", _minorInterval); }
			if (IsPropDirty("ActualMinorInterval")) { ser.AddNumberProp("actualMinorInterval", _actualMinorInterval); }
			if (IsPropDirty("ActualIntervalChangeRef")) { ser.AddStringProp("actualIntervalChangeRef", _actualIntervalChangedRef); }
		}
	}
}
