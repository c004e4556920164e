using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data carrying the grid's summary descriptions when they change.
    /// </summary>
    public class IgbGridSummaryDescriptionsChangedEventArgs : BaseRendererElement
    {


        #region declarations
        private IgbColumnSummaryDescriptionCollection _summaryDescriptions;
        #endregion

        #region constructors
        public IgbGridSummaryDescriptionsChangedEventArgs() : base() {}
        #endregion

        #region props
        public override string Type { get { return "GridSummaryDescriptionsChangedEventArgs"; } }

        #endregion

        #region parameters

        /// <summary>
        /// The getter creates an empty collection on first read, so reading never yields null
        /// unless null was assigned.
        /// </summary>
        public IgbColumnSummaryDescriptionCollection SummaryDescriptions {
            get
            {
                if (_summaryDescriptions == null) { _summaryDescriptions = new IgbColumnSummaryDescriptionCollection(this, nameof(SummaryDescriptions)); }
                return _summaryDescriptions;
            }
            set {
                // As with other properties, the first assignment always marks the property dirty,
                // including an assignment of the same instance.
                if(_summaryDescriptions != value || !IsPropDirty(nameof(SummaryDescriptions)))
                {
                    MarkPropDirty(nameof(SummaryDescriptions));
                }
                _summaryDescriptions = value;
            }
        }

        #endregion

        #region sub-objects

        public override Object FindByName(string name)
        {
            Object result;
            result = base.FindByName(name);
            if(result != null)
            {
                return result;
            }
        
            
            result = null;
            if (result != null)
            {
                return result;
            }
            // This reads the field rather than the property, so a lookup does not create the
            // collection as a side effect.
            if (_summaryDescriptions != null) { 
                if(_summaryDescriptions.HasName(name))
                {
                    return _summaryDescriptions.FindByName(name);
                }
            }

            return null;
        }

        #endregion

        #region methods
        #endregion
    
        #region serialization

        internal override void SerializeCore(RendererSerializer ser) { 
            base.SerializeCore(ser);
            // The collection is emitted only after it has been assigned or filled from event data.
            if(IsPropDirty("SummaryDescriptions")){ 
                var propVal = _summaryDescriptions;
                ser.AddCollectionProp<IgbColumnSummaryDescription>("summaryDescriptions", propVal);
            }
        }

        #endregion


        protected override internal void ToEventJson(
            BaseRendererControl control,
            Dictionary<string, Object> args)
        {
            base.ToEventJson(control, args);
            if(IsPropDirty("SummaryDescriptions")){ 
                args["summaryDescriptions"] = ObjectArrayToParam(_summaryDescriptions.ToArray());
            }
        }

        protected override internal void FromEventJson(
            BaseRendererControl control,
            Dictionary<string, Object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is held off while the incoming values are applied, then restored
            // at the end.
            SuppressParentNotify = true;
            
            if(args.ContainsKey("summaryDescriptions"))
            {
                // This goes through the property getter, so the collection is created here if it
                // does not exist yet.
                SummaryDescriptions.Fill(this.ReturnToObjectArray<IgbColumnSummaryDescription>(args["summaryDescriptions"]));
                // Marking the property dirty lets a later ToEventJson or SerializeCore send the
                // received descriptions back out.
                MarkPropDirty(nameof(SummaryDescriptions));
            }
            SuppressParentNotify = false;
        }

    }
}
