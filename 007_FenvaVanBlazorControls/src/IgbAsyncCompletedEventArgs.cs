using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

#pragma warning disable 1573, 1591
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Outcome of background work: whether it was cancelled, plus a caller state object. Both
    /// setters are protected, and within this class they are set only from the event JSON.
    /// </summary>
    public class IgbAsyncCompletedEventArgs : BaseRendererElement
	{
        #region Members
		private bool _cancelled;
		private string _userStateRef;
		private object _userState;
		private string _userStateScript;
        #endregion

        #region Constructors
        public IgbAsyncCompletedEventArgs() : base()
        {
        }

        #endregion
        #region Properties
        public override string Type
        {
            get
            {
                return "AsyncCompletedEventArgs";
            }
        }

		public bool Cancelled
		{
			get
			{
				return _cancelled;
			}
			protected set
			{
				if (_cancelled != value || !IsPropDirty(nameof(Cancelled)))
				{
					MarkPropDirty(nameof(Cancelled));
				}
				_cancelled = value;
			}
		}

		public object UserState
		{
			get
			{
				return _userState;
			}
			protected set
			{
				var oldValue = _userState;
				// Object comparison is by reference. The field is stored only inside the branch,
				// and the callback's ref name lands in _userStateRef.
				if (oldValue != value || !IsPropDirty(nameof(UserState)))
				{
					MarkPropDirty(nameof(UserState));
					_userState = value;
					OnRefChanged(nameof(UserState), oldValue, value, false, false, (refName, old, newValue) =>
					{
						_userStateRef = refName;
						MarkPropDirty("UserStateRef");
					});
				}
			}
		}

        [Parameter]
		public string UserStateScript
		{
			get
			{
				return _userStateScript;
			}
			set
			{
				var oldValue = _userStateScript;
				// Shares the UserState dirty key and the _userStateRef slot with UserState. The
				// fourth argument is true here and false in UserState.
				if (oldValue != value || !IsPropDirty(nameof(UserState)))
				{
					MarkPropDirty(nameof(UserState));
					_userStateScript = value;
					OnRefChanged(nameof(UserState), oldValue, value, true, false, (refName, old, newValue) =>
					{
						_userStateRef = refName;
						MarkPropDirty("UserStateRef");
					});
				}
			}
		}
        #endregion
        #region Methods

        /// <summary>
        /// Finds a Blazor Component by its name.
        /// </summary>
        public override object FindByName(string name)
		{
            var baseResult = base.FindByName(name);
            if (null != baseResult)
            {
                return baseResult;
            }
			object result = null;
            if (null != result)
            {
                return result;
            }
            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
			// Only Cancelled is written here. UserState is not serialized by this method and goes
			// out only through ToEventJson.
			if (	IsPropDirty(nameof(Cancelled)))
			{
				ser.AddBooleanProp("cancelled", _cancelled);
			}

        }
		#endregion

        #region EventHandlers

        /// <summary>
        /// Serializes the AsyncCompletedEventArgs to a JSON object.
        /// </summary>
		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.ToEventJson(control, args);
 			if (IsPropDirty(nameof(Cancelled)))
			{
				// Sent as a lowercase string, not a JSON boolean. For example, true becomes "True"
				// and then "true".
				args["cancelled"] = this._cancelled.ToString().ToLower();
			}
			if (IsPropDirty(nameof(UserState)))
			{
                args["userState"] = (System.Object)this.ObjectToParam(this._userState);
			}
		}
        /// <summary>
        /// Deserializes a AsyncCompletedEventArgs from a JSON object.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.FromEventJson(control, args);
			// Parent notification is off while values are applied and back on afterwards. Keys
			// missing from args leave the current values as they were.
			SuppressParentNotify = true;
			if (args.ContainsKey("cancelled"))
			{
			    Cancelled = (bool)ReturnToBoolean(args["cancelled"]);
			}
			if (args.ContainsKey("userState"))
			{
			    UserState = (object)ConvertReturnValue(args["userState"], null, false);
			}
			SuppressParentNotify = false;
		}

        #endregion
    }
}
#pragma warning restore 1573, 1591
