using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    // <summary>
    // Defines a DataSource object for an ArcGIS server based map image overlay.
    // </summary>
    public class IgbArcGISOnlineMapImagery : IgbGeographicMapImagery
    {
        /// <summary>
        /// Credentials and token settings. Once marked dirty, each is sent to the script side as a
        /// plain string or number property, and that includes Password and UserToken.
        /// </summary>
        private string _mapServerUri;
        private string _userName;
        private string _password;
        private string _userToken;
        private bool _isMapPublic;
        /// <summary>
        /// No range check is made here, so zero or negative values reach the renderer unchanged.
        /// </summary>
        private int _defaultTokenTimeout;
        private string _tokenGenerationEndPoint;
        private string _refererUri;

        /// <summary>
        /// Gets the type of the element
        /// </summary>
        public override string Type { get { return "ArcGISOnlineMapImagery"; } }
        /// <summary>
        /// Requests the ArcGIS imagery module only when no request is recorded for this runtime, so
        /// instances created after a request is recorded skip Register.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbArcGISOnlineMapImageryModule.IsLoadRequested(IgBlazor))
            {
                IgbArcGISOnlineMapImageryModule.Register(IgBlazor);
            }
        }
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public IgbArcGISOnlineMapImagery()
        {
        }

        /// <summary>
        /// Sets the value of property <see cref="MapServerUri"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public string MapServerUri { get { return _mapServerUri; } set { if(_mapServerUri != value || !IsPropDirty("MapServerUri")) {MarkPropDirty("MapServerUri"); } _mapServerUri = value;} }
        /// <summary>
        /// Sets the value of property <see cref="UserName"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public string UserName { get { return _userName; } set { if(_userName != value || !IsPropDirty("UserName")) {MarkPropDirty("UserName"); } _userName = value;} }
        /// <summary>
        /// Sets the value of property <see cref="Password"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public string Password { get { return _password; } set { if(_password != value || !IsPropDirty("Password")) {MarkPropDirty("Password"); } _password = value;} }
        /// <summary>
        /// Sets the value of property <see cref="UserToken"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public string UserToken { get { return _userToken; } set { if(_userToken != value || !IsPropDirty("UserToken")) {MarkPropDirty("UserToken"); } _userToken = value;} }
        /// <summary>
        /// Sets the value of property <see cref="IsMapPublic"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public bool IsMapPublic { get { return _isMapPublic; } set { if(_isMapPublic != value || !IsPropDirty("IsMapPublic")) {MarkPropDirty("IsMapPublic"); } _isMapPublic = value;} }
        /// <summary>
        /// Sets the value of property <see cref="DefaultTokenTimeout"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public int DefaultTokenTimeout { get { return _defaultTokenTimeout; } set { if(_defaultTokenTimeout != value || !IsPropDirty("DefaultTokenTimeout")) {MarkPropDirty("DefaultTokenTimeout"); } _defaultTokenTimeout = value;} }
        /// <summary>
        /// Sets the value of property <see cref="TokenGenerationEndPoint"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public string TokenGenerationEndPoint { get { return _tokenGenerationEndPoint; } set { if(_tokenGenerationEndPoint != value || !IsPropDirty("TokenGenerationEndPoint")) {MarkPropDirty("TokenGenerationEndPoint"); } _tokenGenerationEndPoint = value;} }
        /// <summary>
        /// Sets the value of property <see cref="RefererUri"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public string RefererUri { get { return _refererUri; } set { if(_refererUri != value || !IsPropDirty("RefererUri")) {MarkPropDirty("RefererUri"); } _refererUri = value;} }
        public override object FindByName(string name)
        {
            var retObj = base.FindByName(name);
            if (retObj != null)
            {
				return retObj;
            }
        
            return null;
        }

        /// <summary>
        /// Runs acquireNewToken on the script-side object with no arguments and waits for it to
        /// finish. The method below issues the same call through the synchronous invoke path.
        /// </summary>
        public async Task AcquireNewTokenAsync()
        {
            await InvokeMethod("acquireNewToken", new object[]{}, new string[]{}, null);
        }
        public void AcquireNewToken()
        {
            this.InvokeMethodSync("acquireNewToken", new object[]{}, new string[]{}, null);
        }
        /// <summary>
        /// Only dirty properties are written, so credentials left unassigned are not sent at all.
        /// DefaultTokenTimeout is an int and goes out through AddNumberProp.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser); // WRITE OUT ALL PARENT PROPERTIES

            // THEN CUSTOM PROPS FOR THIS TYPE:
            if (IsPropDirty("MapServerUri")) ser.AddStringProp("mapServerUri", this._mapServerUri);
            if (IsPropDirty("UserName")) ser.AddStringProp("userName", this._userName);
            if (IsPropDirty("Password")) ser.AddStringProp("password", this._password);
            if (IsPropDirty("UserToken")) ser.AddStringProp("userToken", this._userToken);
            if (IsPropDirty("IsMapPublic")) ser.AddBooleanProp("isMapPublic", this._isMapPublic);
            if (IsPropDirty("DefaultTokenTimeout")) ser.AddNumberProp("defaultTokenTimeout", this._defaultTokenTimeout);
            if (IsPropDirty("TokenGenerationEndPoint")) ser.AddStringProp("tokenGenerationEndPoint", this._tokenGenerationEndPoint);
            if (IsPropDirty("RefererUri")) ser.AddStringProp("refererUri", this._refererUri);
        }
    }

    /// <summary>
    /// The module name string is the key shared by all three methods below, and they must use the
    /// same spelling.
    /// </summary>
    public class IgbArcGISOnlineMapImageryModule 
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ArcGISOnlineMapImageryModule");    
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
			ModuleLoader.MarkIsLoadRequested(runtime, "ArcGISOnlineMapImageryModule");
        }

		public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ArcGISOnlineMapImageryModule");
        }
    }
}
