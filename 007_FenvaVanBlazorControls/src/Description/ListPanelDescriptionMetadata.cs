#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Builds the type metadata for ListPanel once per process and registers it, along with its
    /// event argument types, on each TypeDescriptionContext passed in.
    /// </summary>
    public class ListPanelDescriptionMetadata
    {
        /// <summary>
        /// Shared by every context. It is filled on first use and never cleared, so all contexts
        /// receive the same dictionary instance.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // FillMetadata runs only while the field is still null.
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                ListPanelDescriptionMetadata.FillMetadata(_metadata);
            }
            // Once this context has seen the map, the method returns before the dependent
            // registrations. Each context therefore gets them at most once through this path.
            if (context.HasMetadata(_metadata))
                return;

            // This is marked before the dependents are registered.
            // ListPanelItemEventArgsDescriptionMetadata registers ListPanel again, and this mark
            // makes that nested call stop at the check above instead of recursing.
            context.MarkSeen(_metadata);

            ListPanelContentRecycledEventArgsDescriptionMetadata.Register(context);
            ListPanelContentRebindEventArgsDescriptionMetadata.Register(context);
            ListPanelSelectedItemsChangedEventArgsDescriptionMetadata.Register(context);
            ListPanelSelectedKeysChangedEventArgsDescriptionMetadata.Register(context);
            ListPanelSelectionChangedEventArgsDescriptionMetadata.Register(context);
            ListPanelActiveRowChangedEventArgsDescriptionMetadata.Register(context);
            ListPanelContentRefreshedEventArgsDescriptionMetadata.Register(context);
            ListPanelTemplateItemUpdatingEventArgsDescriptionMetadata.Register(context);
            ListPanelTemplateWidthRequestedEventArgsDescriptionMetadata.Register(context);
            ListPanelTemplateHeightRequestedEventArgsDescriptionMetadata.Register(context);
            ListPanelItemEventArgsDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["SelectionMode"] = @"ExportedType:string:ListPanelSelectionMode";
            // An "@names" key lists the allowed names for the exported type of the key without the
            // suffix, separated by semicolons. SelectionMode has three: None, SingleRow and
            // MultipleRow.
            metadata["SelectionMode@names"] = "None;SingleRow;MultipleRow";
            metadata["IsActiveRowStyleEnabled"] = @"Boolean";
            metadata["SelectedBackground"] = @"Brush";
            metadata["NormalBackground"] = @"Brush";
            metadata["ActivationBorder"] = @"Brush";
            metadata["ActivationBorderLeftWidth"] = @"Number:int";
            metadata["ActivationBorderTopWidth"] = @"Number:int";
            metadata["ActivationBorderRightWidth"] = @"Number:int";
            metadata["ActivationBorderBottomWidth"] = @"Number:int";
            metadata["ActivationMode"] = @"ExportedType:string:ListPanelActivationMode";
            metadata["ActivationMode@names"] = "None;Cell";
            metadata["SelectionBehavior"] = @"ExportedType:string:ListPanelSelectionBehavior";
            metadata["SelectionBehavior@names"] = "Toggle;ModifierBased";
            metadata["PrimaryKey"] = @"Array:string";
            metadata["ActualPrimaryKey"] = @"Array:string";
            metadata["SelectedItems"] = @"Collection:object:ListPanelSelectedItemsCollection:Object";
            metadata["SelectedKeys"] = @"Collection:ListPanelPrimaryKeyValue:ListPanelSelectedKeysCollection:ListPanelPrimaryKeyValue";
            // The prefix in parentheses renames the property to ItemsSource under each listed tag.
            metadata["DataSourceRef"] = @"(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
            metadata["DataSource"] = @"(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)ExportedType:BaseDataSource:BaseDataSource";
            metadata["SchemaIncludedProperties"] = @"Array:string";
            metadata["ItemSpacing"] = @"Number:double";
            metadata["RowHeight"] = @"Number:int";
            metadata["ActualRowHeight"] = @"Number:double";
            // A tag entry may end in /Transform. Under web, all four font properties go to
            // cellTextStyle, each through its own transform.
            metadata["CellFontFamily"] = @"(w:CellFontFamily/FontFamilyTransform,xam:CellFontFamily,wf:CellFontFamily,web:cellTextStyle/FontFamilyTransform)String";
            metadata["CellFontSize"] = @"(w:CellFontSize,xam:CellFontSize,wf:CellFontSize,web:cellTextStyle/FontSizeTransform)Number:double";
            metadata["CellFontStyle"] = @"(w:CellFontStyle/FontStyleTransform,xam:CellFontFamily/FontStyleTransform,wf:CellFontFamily/FontStyleTransform,web:cellTextStyle/FontStyleTransform)String";
            metadata["CellFontWeight"] = @"(w:CellFontWeight/FontWeightTransform,xam:CellFontFamily/FontWeightTransform,wf:CellFontFamily/FontWeightTransform,web:cellTextStyle/FontWeightTransform)String";
            metadata["ScrollbarStyle"] = @"ExportedType:string:ScrollbarStyle";
            metadata["ScrollbarStyle@names"] = "Default;Fading;Thin;Hidden";
            metadata["ScrollbarBackground"] = @"Brush";
            metadata["BackgroundColor"] = @"Brush";
            metadata["Orientation"] = @"ExportedType:string:ListPanelOrientation";
            metadata["Orientation@names"] = "Vertical;Horizontal;HorizontalWrapped";
            metadata["IsCustomRowHeightEnabled"] = @"Boolean";
            metadata["TextColor"] = @"Brush";
            metadata["ActiveRow"] = @"Number:int";
            metadata["NotifyOnAllSelectionChanges"] = @"Boolean";
            // Event references are keyed by the C# name plus "Ref". Each maps to the camelCase
            // event name after "EventRef::".
            metadata["ItemRecycledRef"] = @"EventRef::itemRecycled";
            metadata["ItemRebindRef"] = @"EventRef::itemRebind";
            metadata["SelectedItemsChangedRef"] = @"EventRef::selectedItemsChanged";
            metadata["SelectedKeysChangedRef"] = @"EventRef::selectedKeysChanged";
            metadata["SelectionChangedRef"] = @"EventRef::selectionChanged";
            metadata["ActiveRowChangedRef"] = @"EventRef::activeRowChanged";
            metadata["ContentRefreshedRef"] = @"EventRef::contentRefreshed";
            metadata["RowUpdatingRef"] = @"EventRef::rowUpdating";
            metadata["ItemWidthRequestedRef"] = @"EventRef::itemWidthRequested";
            metadata["ItemHeightRequestedRef"] = @"EventRef::itemHeightRequested";
            metadata["ItemClickedRef"] = @"EventRef::itemClicked";
            metadata["ActualPrimaryKeyChangeRef"] = @"EventRef::actualPrimaryKeyChange";
        }
        /// <summary>
        /// This can be called more than once per context. The constructor and map registration
        /// below run on every call, even when EnsureMetadata returned early.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ListPanel", () => new ListPanelDescription());
            context.Register("ListPanel", _metadata);
        }
    }
}
