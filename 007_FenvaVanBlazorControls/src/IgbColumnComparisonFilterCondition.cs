using System;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Represents a comparison-based filter condition applied to a column.  
	/// Supports comparison operators such as equals, not equals, greater than, less than, and similar operations.  
	/// Comparison filtering is applied by evaluating the relationship between each cell value and the specified <c>value</c>.  
	/// Comparisons may be case-sensitive or case-insensitive depending on the <c>isCaseSensitive</c> flag.
	/// </summary>
	public class IgbColumnComparisonFilterCondition : IgbColumnFilterCondition
	{
		/// <inheritdoc/>
		public override string Type => "ColumnComparisonFilterCondition";

		private ColumnComparisonConditionOperatorType _operator;
		/// <param name="Operator">
		/// Gets or sets the comparison operator that defines how column values are compared to the specified filter value.  
		/// Determines the relational check applied by the filter, such as equality, inequality, greater than, less than, greater than or equal to, or less than or equal to.
		/// </param>
		[Parameter]
		public ColumnComparisonConditionOperatorType Operator
		{
			get
			{
				return this._operator;
			}
			set
			{
				if (this._operator != value || !this.IsPropDirty("Operator")) { this.MarkPropDirty("Operator"); }
				this._operator = value;
			}
		}

		private string _valueRef;
		private object _value;
		private string _valueScript;
		/// <param name="Value">Gets or sets the value to compare the column cells with
		/// </param>
		[Parameter]
		public object Value
		{
			get
			{
				return this._value;
			}
			set
			{
				var oldValue = this._value;
				// The comparison is on object references, so boxed values are new each time. For
				// example, setting Value to 5 twice still counts as a change and registers the
				// reference again.
				if (oldValue != value || !this.IsPropDirty("Value"))
				{
					this.MarkPropDirty("Value");
					this._value = value;
					this.OnRefChanged("Value", oldValue, value, false, false, (refName, old, newValue) =>
					{
						this._valueRef = refName;
						this.MarkPropDirty("ValueRef");
					});
				}
			}
		}

		/// <param name="ValueScript">Sets the Value property using a JavaScript expression that evaluates to an object that is received by the client.
		/// </param>
		[Parameter]
		public string ValueScript
		{
			get
			{
				return this._valueScript;
			}
			set
			{
				var oldValue = this._valueScript;
				// ValueScript shares the "Value" dirty key and the _valueRef field with Value, so
				// the last of the two to be set decides the reference.
				if (oldValue != value || !this.IsPropDirty("Value"))
				{
					this.MarkPropDirty("Value");
					this._valueScript = value;
					this.OnRefChanged("Value", oldValue, value, true, false, (refName, old, newValue) =>
					{
						this._valueRef = refName;
						this.MarkPropDirty("ValueRef");
					});
				}
			}
		}

		private bool _isCaseSensitive;
		/// <param name="IsCaseSensitive">
		/// Gets whether string comparisons for this filter are performed in a case-sensitive manner.  
		/// When true, uppercase and lowercase characters are treated as different; when false, the comparison ignores letter casing.
		/// </param>
		[Parameter]
		public bool IsCaseSensitive
		{
			get
			{
				return this._isCaseSensitive;
			}
			set
			{
				// The first assignment always marks dirty, so an explicit false is sent even
				// though it matches the default.
				if (this._isCaseSensitive != value || !this.IsPropDirty("IsCaseSensitive")) { this.MarkPropDirty("IsCaseSensitive"); }
				this._isCaseSensitive = value;
			}
		}

		/// <inheritdoc />
		/// <summary>
		/// Finds a child element or descendant within this instance by its name.
		/// </summary>
		/// <param name="name">The unique name of the element to find.</param>
		/// <returns>The element that has the specified name, or null if not found.</returns>
		public override object FindByName(string name)
		{
			var found = base.FindByName(name);
			if (found != null) {
				return found;
			}

			return null;
		}

		/// <inheritdoc />
		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);
			// Only dirty properties are written. Operator and IsCaseSensitive are omitted until
			// they have been assigned.
			if (this.IsPropDirty("Operator")) ser.AddEnumProp("operator", this._operator);
			if (this.IsPropDirty("IsCaseSensitive")) ser.AddBooleanProp("isCaseSensitive", this._isCaseSensitive);
			if (this.IsPropDirty("ValueRef")) ser.AddStringProp("valueRef", this._valueRef);
		}
	}
}
