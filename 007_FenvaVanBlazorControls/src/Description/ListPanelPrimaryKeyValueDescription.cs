#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// One primary key value: the key field names, paired with their values.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ListPanelPrimaryKeyValueDescription : Description
    {
		public virtual string Type => "ListPanelPrimaryKeyValue";

        [System.Runtime.CompilerServices.ClientName("key")]
        public string[] Key
        {
            get
            {
                return this._key;
            }
            set
            {
                this._key = value;
                this.MarkDirty("Key");
            }
        }
        private string[] _key;

        /// <summary>
        /// The array is stored as given. Changing its elements later does not mark the property
        /// dirty.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("value")]
        public object[] Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
                this.MarkDirty("Value");
            }
        }
        private object[] _value;
        [System.Runtime.CompilerServices.DontObfuscate]
        private static bool __marshalByValue = true;
        [System.Runtime.CompilerServices.DontObfuscate]
        private static string __marshalByValueAlias = "ListPanelPrimaryKeyValue";

    }
}
