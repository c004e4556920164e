using FenvaVan.Blazor.Controls.Description;
using System;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Args passed to the groupDescriptionsChanged event
  /// </summary>
  [System.Runtime.CompilerServices.DontObfuscate]
  [System.Runtime.CompilerServices.DontHide]
  public class GridGroupDescriptionsChangedEventArgsDescription : Description
  {
    /// <summary>
    /// Gets the actual Type to use
    /// </summary>
    public virtual string Type
    {
      get
      {
        // Registration key; keep it equal to the name in the metadata class.
        return "GridGroupDescriptionsChangedEventArgs";
      }
    }

    /// <summary>
    /// The new group descriptions
    /// </summary>
        [System.Runtime.CompilerServices.ClientName("groupDescriptions", null)]
        public ColumnGroupDescriptionDescription[] GroupDescriptions
    {
      get
      {
            return _groupDescriptions;
        }

      set
      {
                // Assign a new array to mark GroupDescriptions dirty; edits to elements in place
                // are not marked.
                _groupDescriptions = value;
        MarkDirty("GroupDescriptions");
      }
    }

        #region Private members

        private ColumnGroupDescriptionDescription[] _groupDescriptions;

        #endregion
    }
}
