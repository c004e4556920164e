using System;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Each client method has an awaitable form and a blocking Sync form that share the same method
    /// name, arguments and type tags. Those must be kept in step.
    /// </summary>
    public  class IgbResponsivePhase  : BaseRendererElement 
    {
        #region Members
        private int _delayMilliseconds;
        #endregion

        #region Internals
        ///<summary>@hidden</summary>
        public override string Type { get => "ResponsivePhase"; }

        #endregion

        #region Constructor
        /// <summary>@hidden</summary>
        public IgbResponsivePhase() : base()
        {
        }

        #endregion

        #region Events
        #endregion

        #region Public Properties

        /// <summary>@hidden</summary>
        [Parameter]
        public int DelayMilliseconds
        {
            get => _delayMilliseconds;
            set
            {
                // The first assignment marks the delay dirty even when it is 0, so an explicit
                // zero delay is serialized.
                if (_delayMilliseconds != value || !IsPropDirty(nameof(DelayMilliseconds)))
                {
                    MarkPropDirty(nameof(DelayMilliseconds));
                }
                _delayMilliseconds = value;
            }
        }

        #endregion

        public override object FindByName(string name)
        {
            object obj;
            obj = base.FindByName(name);
            if (obj != null)
                return obj;
            obj = null;
            if (obj != null)
                return obj;
            return null;
        }

        /// <summary>@hidden</summary>
        public async Task<IgbResponsivePhase> AddColumnPropertySetterAsync(IgbColumnPropertySetter setter)
        {
            // The setter goes through ObjectToParam and is tagged "Json", with one tag per
            // argument. The converted result is cast to IgbResponsivePhase, and the cast throws if
            // it is another type.
            var __retVal = await InvokeMethod("addColumnPropertySetter",new object[]{ObjectToParam(setter),},new string[]{"Json",},null);
            return (IgbResponsivePhase)(ConvertReturnValue(__retVal,  null, false));
        }

        /// <summary>@hidden</summary>
        public IgbResponsivePhase AddColumnPropertySetter(IgbColumnPropertySetter setter)
        {
            var __retVal = InvokeMethodSync("addColumnPropertySetter",new object[]{ObjectToParam(setter),},new string[]{"Json",},null);
            return (IgbResponsivePhase)(ConvertReturnValue(__retVal,  null, false));
        }

        /// <summary>@hidden</summary>
        public async Task<IgbColumnPropertySetter> ColumnPropertySetterAsync()
        {
            // There are no arguments, so the argument array and the tag array are both empty.
            // Their lengths must always match.
            var __retVal = await InvokeMethod("columnPropertySetter",new object[]{},new string[]{},null);
            return (IgbColumnPropertySetter)(ConvertReturnValue(__retVal,  null, false));
        }

        /// <summary>@hidden</summary>
        public IgbColumnPropertySetter ColumnPropertySetter()
        {
            var __retVal = InvokeMethodSync("columnPropertySetter",new object[]{},new string[]{},null);
            return (IgbColumnPropertySetter)(ConvertReturnValue(__retVal,  null, false));
        }

        /// <summary>@hidden</summary>
        public async Task<IgbResponsivePhase> AddColumnExchangerAsync(IgbColumnExchanger exchanger)
        {
            var __retVal = await InvokeMethod("addColumnExchanger",new object[]{ObjectToParam(exchanger),},new string[]{"Json",},null);
            return (IgbResponsivePhase)(ConvertReturnValue(__retVal,  null, false));
        }

        /// <summary>@hidden</summary>
        public IgbResponsivePhase AddColumnExchanger(IgbColumnExchanger exchanger)
        {
            var __retVal = InvokeMethodSync("addColumnExchanger",new object[]{ObjectToParam(exchanger),},new string[]{"Json",},null);
            return (IgbResponsivePhase)(ConvertReturnValue(__retVal,  null, false));
        }

        /// <summary>@hidden</summary>
        public async Task<IgbColumnExchanger> ColumnExchangerAsync()
        {
            var __retVal = await InvokeMethod("columnExchanger",new object[]{},new string[]{},null);
            return (IgbColumnExchanger)(ConvertReturnValue(__retVal,  null, false));
        }

        /// <summary>@hidden</summary>
        public IgbColumnExchanger ColumnExchanger()
        {
            var __retVal = InvokeMethodSync("columnExchanger",new object[]{},new string[]{},null);
            return (IgbColumnExchanger)(ConvertReturnValue(__retVal,  null, false));
        }

        #region Serialization
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Only an assigned delay is written. An untouched one is left out of the payload.
            if (IsPropDirty(nameof(DelayMilliseconds)))
                ser.AddNumberProp("delayMilliseconds", _delayMilliseconds);
        }

        #endregion

    }
}
