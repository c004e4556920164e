using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Represents the section information.
/// </summary>
public class IgbSectionInformation : BaseRendererElement
{
    int _startIndex;
    int _endIndex;
    string _groupKeyValuesRef;
    object[] _groupKeyValues;
    string _groupKeyValuesScript;
    string[] _groupKeyProperties;
    IgbDataGridSummaryResult[] _summaryResults;

    #region Registration and factory

    static bool _marshalByValue = true;
    public override string Type => "SectionInformation";

    /// <summary>
    /// Creates new instance of the IgbSectionInformation.
    /// </summary>
    public IgbSectionInformation() {}

    #endregion

    #region Public properties

    /// <summary>
    /// Gets the start index of current section.
    /// </summary>
    public int StartIndex
    {
        get
        {
            return _startIndex;
        }
        protected set
        {
            // A property is marked dirty when its value changes or when it is not dirty yet.
            // Assigning the default 0 to a clean StartIndex is still reported. The field is
            // written in both cases.
            if (_startIndex != value || !IsPropDirty(nameof(StartIndex)))
            {
                MarkPropDirty(nameof(StartIndex));
            }
            _startIndex = value;
        }
    }

    /// <summary>
    /// Gets the end index of current section.
    /// </summary>
    public int EndIndex
    {
        get
        {
            return _endIndex;
        }
        protected set
        {
            if (_endIndex != value || !IsPropDirty(nameof(EndIndex)))
            {
                MarkPropDirty(nameof(EndIndex));
            }
            _endIndex = value;
        }
    }

    /// <summary>
    /// Gets an array containing the group key values for current section.
    /// <value>An array of objects.</value>
    /// </summary>
    public object[] GroupKeyValues
    {
        get
        {
            return _groupKeyValues;
        }
        protected set
        {
            object[] oldVal = _groupKeyValues;
            // This is a reference comparison, so a new array with the same contents counts as a
            // change. The field is stored and OnRefChanged runs only inside this branch. Its
            // callback keeps the ref name and marks "GroupKeyValuesRef" dirty.
            if (oldVal != value || !IsPropDirty(nameof(GroupKeyValues)))
            {
                MarkPropDirty(nameof(GroupKeyValues));
                _groupKeyValues = value;
            OnRefChanged(nameof(GroupKeyValues), oldVal, value, false, false, (refName, old, newValue) =>
            {
                _groupKeyValuesRef = refName;
                MarkPropDirty("GroupKeyValuesRef");
            });
            }
        }
    }

    [Parameter]
    public string GroupKeyValuesScript
    {
        get
        {
            return _groupKeyValuesScript;
        }
        set
        {
            string oldVal = _groupKeyValuesScript;
            // This setter checks and marks the dirty flag of GroupKeyValues, not of its own name.
            // It passes true as the fourth OnRefChanged argument, where the GroupKeyValues setter
            // passes false.
            if (oldVal != value || !IsPropDirty(nameof(GroupKeyValues)))
            {
                MarkPropDirty(nameof(GroupKeyValues));
                OnRefChanged(nameof(GroupKeyValues), oldVal, value, true, false, (refName, old, newValue) =>
                {
                    _groupKeyValuesRef = refName;
                    MarkPropDirty("GroupKeyValuesRef");
                });
            }
        }
    }

    /// <summary>
    /// Gets group key property in case there are more levels of grouping applied then additional groups are the children in the .groups section.
    /// If the value is null or undefined then its the top level.
    /// Otherwise its the one of the previously included properties.
    /// <value>An array of strings.</value>
    /// </summary>
    public string[] GroupKeyProperties
    {
        get
        {
            return _groupKeyProperties;
        }
        protected set
        {
            // This is a reference comparison, so only assigning a different array instance counts
            // as a change.
            if (_groupKeyProperties != value || !IsPropDirty(nameof(GroupKeyProperties)))
            {
                MarkPropDirty(nameof(GroupKeyProperties));
            }
            _groupKeyProperties = value;
        }
    }

    /// <summary>
    /// Gets the summary results of current section.
    /// </summary>
    public IgbDataGridSummaryResult[] SummaryResults
    {
        get
        {
            return _summaryResults;
        }
        protected set
        {
            if (_summaryResults != value || !IsPropDirty(nameof(SummaryResults)))
            {
                MarkPropDirty(nameof(SummaryResults));
            }
            _summaryResults = value;
        }
    }

        /// <summary>
        /// Only the base lookup is consulted, because this element adds no named children of its
        /// own.
        /// </summary>
        public override object FindByName(string name)
        {
        object fromBase = base.FindByName(name);
        if (fromBase != null)
        {
            return fromBase;
        }

        return null;
        }

    #endregion // Public properties

    #region Internal implementations

    /// <summary>
    /// Nothing of this class is added here, so these section values travel only through the event
    /// JSON below.
    /// </summary>
    internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }

        /// <summary>
        /// Only dirty properties are written. The indices go as strings, and the arrays go through
        /// the conversion helpers.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            // Expose public readonly properties to JavaScript
            if (IsPropDirty(nameof(StartIndex)))
            {
                args[ "startIndex"] = this._startIndex.ToString();
            }

            if (IsPropDirty(nameof(EndIndex)))
            {
                args[ "endIndex"] = this._endIndex.ToString();
            }

            if (IsPropDirty(nameof(GroupKeyValues)))
            {
                args[ "groupKeyValues"] = this.ObjectArrayToParam(this._groupKeyValues);
            }

            if (IsPropDirty(nameof(GroupKeyProperties)))
            {
                // The key names are flattened to one string, while the key values and summary
                // results go as parameter arrays.
                args[ "groupKeyProperties"] = this.StringArrayToString(this._groupKeyProperties);
            }

            if (IsPropDirty(nameof(SummaryResults)))
            {
                args[ "summaryResults"] = this.ObjectArrayToParam(this._summaryResults);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.FromEventJson(control, args);
            // SuppressParentNotify stays set for the whole read-back, so the setters below do not
            // notify the parent. It must be cleared again at the end.
            this.SuppressParentNotify = true;

            // An absent key leaves that property's value and dirty state untouched.
            if (args.ContainsKey("startIndex"))
            {
                this.StartIndex = ReturnToInt(args["startIndex"]);
            }

            if (args.ContainsKey("endIndex"))
            {
                this.EndIndex = ReturnToInt(args["endIndex"]);
            }

            if (args.ContainsKey("groupKeyValues"))
            {
                this.GroupKeyValues = ReturnToObjectArray(args["groupKeyValues"]);
            }

            if (args.ContainsKey("groupKeyProperties"))
            {
                this.GroupKeyProperties = ReturnToStringArray(args["groupKeyProperties"]);
            }

            if (args.ContainsKey("summaryResults"))
            {
                // Summary results use the typed conversion, so each element comes back as an
                // IgbDataGridSummaryResult.
                this.SummaryResults = this.ReturnToObjectArray<IgbDataGridSummaryResult>(args["summaryResults"]);
            }

            this.SuppressParentNotify = false;
        }

        #endregion // Internal implementations
}

} // FenvaVan.Blazor.Controls
