using FenvaVan.Blazor.Controls.Description;
using System;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Args for the GridFilterStringErrorsParsing event.
  /// </summary>
  [System.Runtime.CompilerServices.DontObfuscate]
  [System.Runtime.CompilerServices.DontHide]
  public class GridConditionFilterStringErrorsParsingEventArgsDescription : Description
  {
    /// <summary>
    /// Gets the actual Type to use
    /// </summary>
    public virtual string Type
    {
      get
      {
        // Must equal the name passed to RegisterDescriptionConstructor and Register in the
        // matching metadata class.
        return "GridConditionFilterStringErrorsParsingEventArgs";
      }
    }

    /// <summary>
    /// The name of the property for which the filter string parsing errors are being reported.
    /// </summary>
        [System.Runtime.CompilerServices.ClientName("propertyName", null)]
        public string PropertyName
    {
      get
      {
            return _propertyName;
        }

      set
      {
                _propertyName = value;
        // The string must match both the metadata key and the property name. The setter marks the
        // property dirty even when the value is unchanged.
        MarkDirty("PropertyName");
      }
    }

    /// <summary>
    /// The type parsing errors occurred while parsing the filter string.
    /// </summary>
        [System.Runtime.CompilerServices.ClientName("errors", null)]
        public string Errors
    {
      get
      {
            return _errors;
        }

      set
      {
                // All errors travel as one string.
                _errors = value;
        MarkDirty("Errors");
      }
    }

        #region Private members

        private string _propertyName;
        private string _errors;

        #endregion
    }
}
