namespace FenvaVan.Blazor.Controls.Description
{
    // Metadata and module registrations of descriptions that the other description classes
    // call, written the way the generated ones beside them are: the type name, the base type's
    // entries and one entry per property of the description class.
    public class AnnotationLayerDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            SeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:AnnotationLayer";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("AnnotationLayer", _metadata);
        }
    }

    public class ApplyButtonClickEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ApplyButtonClickEventArgs";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("ApplyButtonClickEventArgs", _metadata);
        }
    }

    public class ArcGISOnlineMapImageryDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class AreaFragmentDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class AreaSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class AssigningCategoryMarkerStyleEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:AssigningCategoryMarkerStyleEventArgs";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("AssigningCategoryMarkerStyleEventArgs", _metadata);
        }
    }

    public class AssigningCategoryStyleEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:AssigningCategoryStyleEventArgs";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("AssigningCategoryStyleEventArgs", _metadata);
        }
    }

    public class AssigningPolarMarkerStyleEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:AssigningPolarMarkerStyleEventArgs";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("AssigningPolarMarkerStyleEventArgs", _metadata);
        }
    }

    public class AssigningPolarStyleEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:AssigningPolarStyleEventArgs";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("AssigningPolarStyleEventArgs", _metadata);
        }
    }

    public class AxisDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:Axis";
            metadata["FormatLabelRef"] = "String";
            metadata["Title"] = "String";
            metadata["Stroke"] = "String";
            metadata["ActualStroke"] = "String";
            metadata["StrokeThickness"] = "Number:double";
            metadata["StrokeDashArray"] = "Unknown";
            metadata["Strip"] = "String";
            metadata["MajorStroke"] = "String";
            metadata["ActualMajorStroke"] = "String";
            metadata["MajorStrokeThickness"] = "Number:double";
            metadata["MajorStrokeDashArray"] = "Unknown";
            metadata["MinorStroke"] = "String";
            metadata["ActualMinorStroke"] = "String";
            metadata["MinorStrokeThickness"] = "Number:double";
            metadata["MinorStrokeDashArray"] = "Unknown";
            metadata["TickStroke"] = "String";
            metadata["TickStrokeThickness"] = "Number:double";
            metadata["TickStrokeDashArray"] = "Unknown";
            metadata["TickLength"] = "Number:double";
            metadata["IsDisabled"] = "Boolean";
            metadata["IsInverted"] = "Boolean";
            metadata["ShouldAvoidAnnotationCollisions"] = "Boolean";
            metadata["ShouldKeepAnnotationsInView"] = "Boolean";
            metadata["UsePerLabelHeightMeasurement"] = "Boolean";
            metadata["UseEnhancedIntervalManagement"] = "Boolean";
            metadata["EnhancedIntervalMinimumCharacters"] = "Number:int";
            metadata["EnhancedIntervalPreferMoreCategoryLabels"] = "Boolean";
            metadata["LabelTextColor"] = "String";
            metadata["LabelLocation"] = "String";
            metadata["LabelShowFirstLabel"] = "Boolean";
            metadata["LabelAngle"] = "Number:double";
            metadata["LabelExtent"] = "Number:double";
            metadata["LabelMaximumExtent"] = "Number:double";
            metadata["LabelMaximumExtentPercentage"] = "Number:double";
            metadata["LabelLeftMargin"] = "Number:double";
            metadata["LabelRightMargin"] = "Number:double";
            metadata["LabelTopMargin"] = "Number:double";
            metadata["LabelBottomMargin"] = "Number:double";
            metadata["LabelHorizontalAlignment"] = "String";
            metadata["LabelVerticalAlignment"] = "String";
            metadata["CrossingAxisRef"] = "String";
            metadata["CrossingValue"] = "Unknown";
            metadata["TitlePosition"] = "String";
            metadata["TitleTextColor"] = "String";
            metadata["TitleLocation"] = "String";
            metadata["TitleShowFirstLabel"] = "Boolean";
            metadata["TitleAngle"] = "Number:double";
            metadata["TitleExtent"] = "Number:double";
            metadata["TitleMaximumExtent"] = "Number:double";
            metadata["TitleMaximumExtentPercentage"] = "Number:double";
            metadata["TitleLeftMargin"] = "Number:double";
            metadata["TitleRightMargin"] = "Number:double";
            metadata["TitleTopMargin"] = "Number:double";
            metadata["TitleBottomMargin"] = "Number:double";
            metadata["TitleHorizontalAlignment"] = "String";
            metadata["TitleVerticalAlignment"] = "String";
            metadata["Annotations"] = "Unknown";
            metadata["CoercionMethodsRef"] = "String";
            metadata["ExpectFunctions"] = "Boolean";
            metadata["LabelFormat"] = "String";
            metadata["LabelFormatSpecifiers"] = "Unknown";
            metadata["CompanionAxisEnabled"] = "Boolean";
            metadata["CompanionAxisLabelOpposite"] = "Boolean";
            metadata["CompanionAxisIsInverted"] = "Boolean";
            metadata["CompanionAxisCrossingAxisRef"] = "String";
            metadata["CompanionAxisCrossingValue"] = "Number:double";
            metadata["CompanionAxisLabelVisible"] = "Boolean";
            metadata["CompanionAxisLabelAngle"] = "Number:double";
            metadata["CompanionAxisLabelExtent"] = "Number:double";
            metadata["CompanionAxisLabelLocation"] = "String";
            metadata["CompanionAxisLabelVerticalAlignment"] = "String";
            metadata["CompanionAxisLabelHorizontalAlignment"] = "String";
            metadata["CompanionAxisLabelColor"] = "String";
            metadata["CompanionAxisSyncronizedWithPrimaryAxis"] = "Boolean";
            metadata["CompanionAxisStrip"] = "String";
            metadata["CompanionAxisMajorStroke"] = "String";
            metadata["CompanionAxisMajorStrokeThickness"] = "Number:double";
            metadata["CompanionAxisMinorStroke"] = "String";
            metadata["CompanionAxisMinorStrokeThickness"] = "Number:double";
            metadata["CompanionAxisTickStroke"] = "String";
            metadata["CompanionAxisTickLength"] = "Number:double";
            metadata["CompanionAxisTickStrokeThickness"] = "Number:double";
            metadata["CompanionAxisTitle"] = "String";
            metadata["RangeChangedRef"] = "String";
            metadata["RenderRequestedRef"] = "String";
            metadata["Label"] = "String";
            metadata["LabelFontFamily"] = "String";
            metadata["LabelFontSize"] = "Number:double";
            metadata["LabelFontWeight"] = "String";
            metadata["LabelFontStyle"] = "String";
            metadata["TitleFontFamily"] = "String";
            metadata["TitleFontSize"] = "Number:double";
            metadata["TitleFontWeight"] = "String";
            metadata["TitleFontStyle"] = "String";
            metadata["LabelVisibility"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("Axis", _metadata);
        }
    }

    public class BarFragmentDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class ButtonDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:Button";
            metadata["MinWidth"] = "Number:double";
            metadata["MinHeight"] = "Number:double";
            metadata["DisplayType"] = "String";
            metadata["Density"] = "String";
            metadata["BaseTheme"] = "String";
            metadata["ActualDensity"] = "String";
            metadata["ActualBorderColor"] = "String";
            metadata["ActualUmbraShadowColor"] = "String";
            metadata["ActualPenumbraShadowColor"] = "String";
            metadata["ActualAmbientShadowColor"] = "String";
            metadata["ActualRestingElevation"] = "Number:int";
            metadata["ActualFocusElevation"] = "Number:int";
            metadata["ActualHoverElevation"] = "Number:int";
            metadata["ActualRippleColor"] = "String";
            metadata["ActualCornerRadiusBottomRight"] = "Number:double";
            metadata["ActualCornerRadiusBottomLeft"] = "Number:double";
            metadata["ActualCornerRadiusTopLeft"] = "Number:double";
            metadata["ActualCornerRadiusTopRight"] = "Number:double";
            metadata["ActualBackgroundColor"] = "String";
            metadata["ActualDisabledBackgroundColor"] = "String";
            metadata["ActualDisabledBorderColor"] = "String";
            metadata["ActualDisabledTextColor"] = "String";
            metadata["ActualDisabledElevation"] = "Number:int";
            metadata["ActualElevationMode"] = "String";
            metadata["ActualTextColor"] = "String";
            metadata["ActualHoverTextColor"] = "String";
            metadata["ActualFocusBackgroundColor"] = "String";
            metadata["ActualFocusTextColor"] = "String";
            metadata["ActualHoverBackgroundColor"] = "String";
            metadata["ActualBorderWidth"] = "Number:double";
            metadata["RaisedBackgroundColor"] = "String";
            metadata["RaisedDisabledBackgroundColor"] = "String";
            metadata["RaisedDisabledBorderColor"] = "String";
            metadata["RaisedDisabledTextColor"] = "String";
            metadata["RaisedDisabledElevation"] = "Number:int";
            metadata["RaisedHoverBackgroundColor"] = "String";
            metadata["RaisedBorderColor"] = "String";
            metadata["RaisedRestingElevation"] = "Number:int";
            metadata["RaisedHoverElevation"] = "Number:int";
            metadata["RaisedFocusElevation"] = "Number:int";
            metadata["RaisedBorderWidth"] = "Number:double";
            metadata["RaisedCornerRadiusBottomRight"] = "Number:double";
            metadata["RaisedCornerRadiusBottomLeft"] = "Number:double";
            metadata["RaisedCornerRadiusTopLeft"] = "Number:double";
            metadata["RaisedCornerRadiusTopRight"] = "Number:double";
            metadata["RaisedRippleColor"] = "String";
            metadata["FlatBackgroundColor"] = "String";
            metadata["FlatDisabledBackgroundColor"] = "String";
            metadata["FlatDisabledBorderColor"] = "String";
            metadata["FlatDisabledTextColor"] = "String";
            metadata["FlatDisabledElevation"] = "Number:int";
            metadata["FlatHoverBackgroundColor"] = "String";
            metadata["FlatBorderColor"] = "String";
            metadata["FlatRestingElevation"] = "Number:int";
            metadata["FlatHoverElevation"] = "Number:int";
            metadata["FlatFocusElevation"] = "Number:int";
            metadata["FlatRippleColor"] = "String";
            metadata["FlatTextColor"] = "String";
            metadata["FlatHoverTextColor"] = "String";
            metadata["FlatFocusBackgroundColor"] = "String";
            metadata["FlatFocusTextColor"] = "String";
            metadata["FlatBorderWidth"] = "Number:double";
            metadata["FlatCornerRadiusBottomRight"] = "Number:double";
            metadata["FlatCornerRadiusBottomLeft"] = "Number:double";
            metadata["FlatCornerRadiusTopLeft"] = "Number:double";
            metadata["FlatCornerRadiusTopRight"] = "Number:double";
            metadata["BackgroundColor"] = "String";
            metadata["DisabledBackgroundColor"] = "String";
            metadata["DisabledBorderColor"] = "String";
            metadata["DisabledTextColor"] = "String";
            metadata["DisabledElevation"] = "Number:int";
            metadata["ElevationMode"] = "String";
            metadata["HoverBackgroundColor"] = "String";
            metadata["BorderColor"] = "String";
            metadata["RestingElevation"] = "Number:int";
            metadata["HoverElevation"] = "Number:int";
            metadata["FocusElevation"] = "Number:int";
            metadata["FontFamily"] = "String";
            metadata["FontSize"] = "Number:double";
            metadata["FontStyle"] = "String";
            metadata["FontWeight"] = "String";
            metadata["TextColor"] = "String";
            metadata["HoverTextColor"] = "String";
            metadata["RippleColor"] = "String";
            metadata["RaisedTextColor"] = "String";
            metadata["RaisedHoverTextColor"] = "String";
            metadata["RaisedFocusBackgroundColor"] = "String";
            metadata["RaisedFocusTextColor"] = "String";
            metadata["FocusBackgroundColor"] = "String";
            metadata["FocusTextColor"] = "String";
            metadata["BorderWidth"] = "Number:double";
            metadata["CornerRadiusBottomRight"] = "Number:double";
            metadata["CornerRadiusBottomLeft"] = "Number:double";
            metadata["CornerRadiusTopLeft"] = "Number:double";
            metadata["CornerRadiusTopRight"] = "Number:double";
            metadata["OutlinedBackgroundColor"] = "String";
            metadata["OutlinedDisabledBackgroundColor"] = "String";
            metadata["OutlinedDisabledBorderColor"] = "String";
            metadata["OutlinedDisabledTextColor"] = "String";
            metadata["OutlinedDisabledElevation"] = "Number:int";
            metadata["OutlinedHoverBackgroundColor"] = "String";
            metadata["OutlinedBorderColor"] = "String";
            metadata["OutlinedRestingElevation"] = "Number:int";
            metadata["OutlinedHoverElevation"] = "Number:int";
            metadata["OutlinedFocusElevation"] = "Number:int";
            metadata["OutlinedBorderWidth"] = "Number:double";
            metadata["OutlinedCornerRadiusBottomRight"] = "Number:double";
            metadata["OutlinedCornerRadiusBottomLeft"] = "Number:double";
            metadata["OutlinedCornerRadiusTopLeft"] = "Number:double";
            metadata["OutlinedCornerRadiusTopRight"] = "Number:double";
            metadata["OutlinedRippleColor"] = "String";
            metadata["OutlinedTextColor"] = "String";
            metadata["OutlinedHoverTextColor"] = "String";
            metadata["OutlinedFocusBackgroundColor"] = "String";
            metadata["OutlinedFocusTextColor"] = "String";
            metadata["FabBackgroundColor"] = "String";
            metadata["FabDisabledBackgroundColor"] = "String";
            metadata["FabDisabledBorderColor"] = "String";
            metadata["FabDisabledTextColor"] = "String";
            metadata["FabDisabledElevation"] = "Number:int";
            metadata["FabHoverBackgroundColor"] = "String";
            metadata["FabBorderColor"] = "String";
            metadata["FabRestingElevation"] = "Number:int";
            metadata["FabHoverElevation"] = "Number:int";
            metadata["FabFocusElevation"] = "Number:int";
            metadata["FabBorderWidth"] = "Number:double";
            metadata["FabCornerRadiusBottomRight"] = "Number:double";
            metadata["FabCornerRadiusBottomLeft"] = "Number:double";
            metadata["FabCornerRadiusTopLeft"] = "Number:double";
            metadata["FabCornerRadiusTopRight"] = "Number:double";
            metadata["FabRippleColor"] = "String";
            metadata["FabTextColor"] = "String";
            metadata["FabHoverTextColor"] = "String";
            metadata["FabFocusBackgroundColor"] = "String";
            metadata["FabFocusTextColor"] = "String";
            metadata["IconBackgroundColor"] = "String";
            metadata["IconDisabledBackgroundColor"] = "String";
            metadata["IconDisabledBorderColor"] = "String";
            metadata["IconDisabledTextColor"] = "String";
            metadata["IconDisabledElevation"] = "Number:int";
            metadata["IconHoverBackgroundColor"] = "String";
            metadata["IconBorderColor"] = "String";
            metadata["IconRestingElevation"] = "Number:int";
            metadata["IconHoverElevation"] = "Number:int";
            metadata["IconFocusElevation"] = "Number:int";
            metadata["IconBorderWidth"] = "Number:double";
            metadata["IconCornerRadiusBottomRight"] = "Number:double";
            metadata["IconCornerRadiusBottomLeft"] = "Number:double";
            metadata["IconCornerRadiusTopLeft"] = "Number:double";
            metadata["IconCornerRadiusTopRight"] = "Number:double";
            metadata["IconRippleColor"] = "String";
            metadata["IconTextColor"] = "String";
            metadata["IconHoverTextColor"] = "String";
            metadata["IconFocusBackgroundColor"] = "String";
            metadata["IconFocusTextColor"] = "String";
            metadata["InputId"] = "String";
            metadata["Id"] = "String";
            metadata["Display"] = "String";
            metadata["FlexDirection"] = "String";
            metadata["FlexGrow"] = "String";
            metadata["AlignItems"] = "String";
            metadata["ValueRef"] = "String";
            metadata["Name"] = "String";
            metadata["TabIndex"] = "Number:int";
            metadata["AriaLabel"] = "String";
            metadata["FillAvailableSpace"] = "Boolean";
            metadata["Focused"] = "Boolean";
            metadata["IsFocusStyleEnabled"] = "Boolean";
            metadata["DisableRipple"] = "Boolean";
            metadata["ActualDisableRipple"] = "Boolean";
            metadata["DisableHover"] = "Boolean";
            metadata["IsHover"] = "Boolean";
            metadata["Disabled"] = "Boolean";
            metadata["DisableTransitions"] = "Boolean";
            metadata["DisablePointer"] = "Boolean";
            metadata["ContentPaddingLeft"] = "Number:double";
            metadata["ContentPaddingTop"] = "Number:double";
            metadata["ContentPaddingRight"] = "Number:double";
            metadata["ContentPaddingBottom"] = "Number:double";
            metadata["HorizontalContentAlignment"] = "String";
            metadata["VerticalContentAlignment"] = "String";
            metadata["ClickTunneling"] = "Boolean";
            metadata["StopPropagation"] = "Boolean";
            metadata["ClickedRef"] = "String";
            metadata["GotFocusRef"] = "String";
            metadata["LostFocusRef"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("Button", () => new ButtonDescription());
            context.Register("Button", _metadata);
        }
    }

    public class ChildContentDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class ColumnChooserDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class ColumnFilterConditionDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ColumnFilterCondition";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("ColumnFilterCondition", _metadata);
        }
    }

    public class ColumnFragmentDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class ColumnGroupDescriptionDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class ColumnGroupingDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class CommodityChannelIndexIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class ContourValueResolverDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ContourValueResolver";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("ContourValueResolver", _metadata);
        }
    }

    public class DataChartDefaultTooltipsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:DataChartDefaultTooltips";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("DataChartDefaultTooltips", _metadata);
        }
    }

    public class DataGridDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:DataGrid";
            metadata["ColumnResizingMode"] = "String";
            metadata["ColumnMovingMode"] = "String";
            metadata["IsRowHoverEnabled"] = "Boolean";
            metadata["RowHoverBackground"] = "String";
            metadata["RowHoverTextColor"] = "String";
            metadata["EditRowBorder"] = "String";
            metadata["EditRowBorderWidthBottom"] = "Number:double";
            metadata["EditRowBorderWidthLeft"] = "Number:double";
            metadata["EditRowBorderWidthRight"] = "Number:double";
            metadata["EditRowBorderWidthTop"] = "Number:double";
            metadata["SectionHeader"] = "ExportedType:SectionHeader";
            metadata["SummaryRowRoot"] = "ExportedType:SummaryRowRoot";
            metadata["SummaryRowSection"] = "ExportedType:SummaryRowSection";
            metadata["RowSeparator"] = "ExportedType:RowSeparator";
            metadata["HeaderRowSeparator"] = "ExportedType:HeaderRowSeparator";
            metadata["HeaderSeparator"] = "ExportedType:HeaderSeparator";
            metadata["ColumnResizingSeparator"] = "ExportedType:ColumnResizingSeparator";
            metadata["ColumnMovingSeparator"] = "ExportedType:ColumnMovingSeparator";
            metadata["PinnedAreaSeparator"] = "ExportedType:PinnedAreaSeparator";
            metadata["AutoGenerateDesiredProperties"] = "Array:string";
            metadata["DataSourceDesiredProperties"] = "Array:string";
            metadata["Density"] = "String";
            metadata["ActualRowHeight"] = "Number:int";
            metadata["RowHeight"] = "Number:int";
            metadata["DefaultColumnMinWidth"] = "Number:double";
            metadata["ActualHeaderHeight"] = "Number:int";
            metadata["HeaderHeight"] = "Number:int";
            metadata["DataSourceRef"] = "String";
            metadata["DataSource"] = "ExportedType:BaseDataSource";
            metadata["GenericDataSource"] = "ExportedType:BaseGenericDataSource";
            metadata["HeaderClickAction"] = "String";
            metadata["EditMode"] = "String";
            metadata["EditModeClickAction"] = "String";
            metadata["EditOnKeyPress"] = "Boolean";
            metadata["AutoGenerateColumns"] = "Boolean";
            metadata["RowSeparatorHeight"] = "Number:int";
            metadata["IsPlaceholderRenderingEnabled"] = "Boolean";
            metadata["ColumnAddingAnimationMode"] = "String";
            metadata["ColumnPropertyUpdatingAnimationMode"] = "String";
            metadata["CellDataLoadedAnimationMode"] = "String";
            metadata["RowSelectionAnimationMode"] = "String";
            metadata["RowHoverAnimationMode"] = "String";
            metadata["CellSelectionAnimationMode"] = "String";
            metadata["AnimationSettings"] = "ExportedType:GridAnimationSettings";
            metadata["ColumnResizingAnimationMode"] = "String";
            metadata["ColumnShowingAnimationMode"] = "String";
            metadata["ColumnMovingAnimationMode"] = "String";
            metadata["ColumnHidingAnimationMode"] = "String";
            metadata["ColumnExchangingAnimationMode"] = "String";
            metadata["SelectionMode"] = "String";
            metadata["ActivationMode"] = "String";
            metadata["SelectionBehavior"] = "String";
            metadata["MouseDragSelectionEnabled"] = "Boolean";
            metadata["SelectedItems"] = "Unknown";
            metadata["SelectedKeys"] = "Unknown";
            metadata["SelectedCells"] = "Unknown";
            metadata["SelectedCellRanges"] = "Unknown";
            metadata["PinnedItems"] = "Unknown";
            metadata["PinnedKeys"] = "Unknown";
            metadata["IsColumnOptionsEnabled"] = "Boolean";
            metadata["IsGroupRowSticky"] = "Boolean";
            metadata["IsHeaderSeparatorVisible"] = "Boolean";
            metadata["CellSelectedBackground"] = "String";
            metadata["SectionHeaderSelectedBackground"] = "String";
            metadata["SummaryRootBackground"] = "String";
            metadata["SummarySectionBackground"] = "String";
            metadata["PinnedRowOpacity"] = "Number:double";
            metadata["EditFontFamily"] = "String";
            metadata["EditFontSize"] = "Number:double";
            metadata["EditFontStyle"] = "String";
            metadata["EditFontWeight"] = "String";
            metadata["EditOpacity"] = "Number:double";
            metadata["DeletedTextColor"] = "String";
            metadata["StickyRowBackground"] = "String";
            metadata["PinnedRowBackground"] = "String";
            metadata["LastStickyRowBackground"] = "String";
            metadata["ActiveCell"] = "ExportedType:GridCellPosition";
            metadata["CellBackground"] = "String";
            metadata["CellTextColor"] = "String";
            metadata["HeaderSortIndicatorColor"] = "String";
            metadata["HeaderSortIndicatorStyle"] = "String";
            metadata["CellFontFamily"] = "String";
            metadata["CellFontSize"] = "Number:double";
            metadata["CellFontStyle"] = "String";
            metadata["CellFontWeight"] = "String";
            metadata["SectionHeaderBackground"] = "String";
            metadata["SectionHeaderTextColor"] = "String";
            metadata["SectionHeaderFontFamily"] = "String";
            metadata["SectionHeaderFontSize"] = "Number:double";
            metadata["SectionHeaderFontStyle"] = "String";
            metadata["SectionHeaderFontWeight"] = "String";
            metadata["SummaryRootLabelFontFamily"] = "String";
            metadata["SummaryRootLabelFontSize"] = "Number:double";
            metadata["SummaryRootLabelFontStyle"] = "String";
            metadata["SummaryRootLabelFontWeight"] = "String";
            metadata["SummarySectionLabelFontFamily"] = "String";
            metadata["SummarySectionLabelFontSize"] = "Number:double";
            metadata["SummarySectionLabelFontStyle"] = "String";
            metadata["SummarySectionLabelFontWeight"] = "String";
            metadata["SummaryRootValueTextColor"] = "String";
            metadata["SummaryRootValueFontFamily"] = "String";
            metadata["SummaryRootValueFontSize"] = "Number:double";
            metadata["SummaryRootValueFontStyle"] = "String";
            metadata["SummaryRootValueFontWeight"] = "String";
            metadata["SummarySectionValueFontFamily"] = "String";
            metadata["SummarySectionValueFontSize"] = "Number:double";
            metadata["SummarySectionValueFontStyle"] = "String";
            metadata["SummarySectionValueFontWeight"] = "String";
            metadata["SummarySectionValueTextColor"] = "String";
            metadata["SummaryRootLabelTextColor"] = "String";
            metadata["SummarySectionLabelTextColor"] = "String";
            metadata["SummaryRootSelectedBackground"] = "String";
            metadata["SummarySectionSelectedBackground"] = "String";
            metadata["PinnedAreaSeparatorWidth"] = "Number:int";
            metadata["HeaderSeparatorWidth"] = "Number:int";
            metadata["HeaderSeparatorBackground"] = "String";
            metadata["HeaderBackground"] = "String";
            metadata["HeaderTextColor"] = "String";
            metadata["HeaderFontFamily"] = "String";
            metadata["HeaderFontSize"] = "Number:double";
            metadata["HeaderFontStyle"] = "String";
            metadata["HeaderFontWeight"] = "String";
            metadata["RowSeparatorBackground"] = "String";
            metadata["HeaderRowSeparatorBackground"] = "String";
            metadata["RowSeparatorStickyRowBackground"] = "String";
            metadata["RowSeparatorLastStickyRowBackground"] = "String";
            metadata["RowSeparatorPinnedRowBackground"] = "String";
            metadata["ColumnResizingSeparatorWidth"] = "Number:int";
            metadata["ColumnResizingSeparatorOpacity"] = "Number:double";
            metadata["ColumnMovingSeparatorWidth"] = "Number:int";
            metadata["ColumnMovingSeparatorOpacity"] = "Number:double";
            metadata["ColumnResizingSeparatorBackground"] = "String";
            metadata["ColumnMovingSeparatorBackground"] = "String";
            metadata["ShiftSectionContent"] = "Boolean";
            metadata["ColumnOptionsIconAlignment"] = "String";
            metadata["ColumnOptionsIconColor"] = "String";
            metadata["ColumnOptionsIconBehavior"] = "String";
            metadata["Border"] = "String";
            metadata["BorderWidthBottom"] = "Number:double";
            metadata["BorderWidthLeft"] = "Number:double";
            metadata["BorderWidthRight"] = "Number:double";
            metadata["BorderWidthTop"] = "Number:double";
            metadata["NotifyOnAllSelectionChanges"] = "Boolean";
            metadata["CornerRadiusBottomRight"] = "Number:double";
            metadata["CornerRadiusBottomLeft"] = "Number:double";
            metadata["CornerRadiusTopLeft"] = "Number:double";
            metadata["CornerRadiusTopRight"] = "Number:double";
            metadata["IsActiveCellStyleEnabled"] = "Boolean";
            metadata["ResponsiveStates"] = "Unknown";
            metadata["InitialSortDescriptions"] = "Unknown";
            metadata["InitialGroupDescriptions"] = "Unknown";
            metadata["InitialSummaryDescriptions"] = "Unknown";
            metadata["InitialSorts"] = "String";
            metadata["InitialGroups"] = "String";
            metadata["InitialSummaries"] = "String";
            metadata["SortDescriptions"] = "Unknown";
            metadata["GroupDescriptions"] = "Unknown";
            metadata["FilterExpressions"] = "Unknown";
            metadata["SummaryDescriptions"] = "Unknown";
            metadata["SummaryScope"] = "String";
            metadata["IsGroupCollapsable"] = "Boolean";
            metadata["GroupHeaderDisplayMode"] = "String";
            metadata["IsGroupExpandedDefault"] = "Boolean";
            metadata["GroupSummaryDisplayMode"] = "String";
            metadata["AutoAcceptEdits"] = "Boolean";
            metadata["PrimaryKey"] = "Array:string";
            metadata["ActualPrimaryKey"] = "Array:string";
            metadata["ActualColumns"] = "Unknown";
            metadata["Columns"] = "Unknown";
            metadata["ReactsToSortChanges"] = "Boolean";
            metadata["ReactsToGroupChanges"] = "Boolean";
            metadata["ReactsToFilterChanges"] = "Boolean";
            metadata["EnterBehavior"] = "String";
            metadata["EnterBehaviorAfterEdit"] = "String";
            metadata["IsColumnOptionsSummariesEnabled"] = "Boolean";
            metadata["IsColumnOptionsGroupingEnabled"] = "Boolean";
            metadata["MergedCellMode"] = "String";
            metadata["MergedCellEvaluationCriteria"] = "String";
            metadata["MergedCellVerticalAlignment"] = "String";
            metadata["FilterUIType"] = "String";
            metadata["FilterLogicalOperator"] = "String";
            metadata["FilterComparisonType"] = "String";
            metadata["TodayOverride"] = "Unknown";
            metadata["ClearSelectionOnEscape"] = "Boolean";
            metadata["PageSize"] = "Number:int";
            metadata["IsToolbarColumnChooserVisible"] = "Boolean";
            metadata["IsToolbarColumnPinningVisible"] = "Boolean";
            metadata["ToolbarTitle"] = "String";
            metadata["ToolbarColumnChooserText"] = "String";
            metadata["ToolbarColumnChooserTitle"] = "String";
            metadata["ToolbarColumnPinningText"] = "String";
            metadata["ToolbarColumnPinningTitle"] = "String";
            metadata["ScrollbarStyle"] = "String";
            metadata["ScrollbarBackground"] = "String";
            metadata["AllowCopyOperation"] = "Boolean";
            metadata["DeferEventForRowDragSelection"] = "Boolean";
            metadata["FilterExpressionsChangingRef"] = "String";
            metadata["FilterExpressionsChangedRef"] = "String";
            metadata["CellPreviewPointerDownRef"] = "String";
            metadata["CellPreviewPointerUpRef"] = "String";
            metadata["CellPointerDownRef"] = "String";
            metadata["CellPointerUpRef"] = "String";
            metadata["CellClickedRef"] = "String";
            metadata["SortDescriptionsChangedRef"] = "String";
            metadata["GroupDescriptionsChangedRef"] = "String";
            metadata["SummaryDescriptionsChangedRef"] = "String";
            metadata["ColumnHiddenChangedRef"] = "String";
            metadata["ColumnPinnedChangedRef"] = "String";
            metadata["CellValueChangingRef"] = "String";
            metadata["DataCommittedRef"] = "String";
            metadata["DataCommittingRef"] = "String";
            metadata["RootSummariesChangedRef"] = "String";
            metadata["SizeChangedRef"] = "String";
            metadata["ActualColumnsChangedRef"] = "String";
            metadata["ColumnsAutoGeneratedRef"] = "String";
            metadata["SelectedItemsChangedRef"] = "String";
            metadata["SelectedKeysChangedRef"] = "String";
            metadata["SelectedCellsChangedRef"] = "String";
            metadata["SelectionChangedRef"] = "String";
            metadata["ActiveCellChangedRef"] = "String";
            metadata["SelectedCellRangesChangedRef"] = "String";
            metadata["ColumnWidthChangedRef"] = "String";
            metadata["CellEditStartedRef"] = "String";
            metadata["CellEditEndedRef"] = "String";
            metadata["RowEditStartedRef"] = "String";
            metadata["RowEditEndedRef"] = "String";
            metadata["CustomFilterRequestedRef"] = "String";
            metadata["ActualPrimaryKeyChangeRef"] = "String";
            metadata["Width"] = "String";
            metadata["Height"] = "String";
            metadata["Background"] = "String";
            metadata["IsGroupByAreaVisible"] = "Boolean";
            metadata["IsPagerVisible"] = "Boolean";
            metadata["IsToolbarVisible"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataGrid", () => new DataGridDescription());
            context.Register("DataGrid", _metadata);
        }
    }

    public class DataLegendDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class DataToolTipLayerDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class DatePartDeltasDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:DatePartDeltas";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DatePartDeltas", () => new DatePartDeltasDescription());
            context.Register("DatePartDeltas", _metadata);
        }
    }

    public class DomainChartDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:DomainChart";
            metadata["PixelScalingRatio"] = "Number:double";
            metadata["TitleLeftMargin"] = "Number:double";
            metadata["TitleRightMargin"] = "Number:double";
            metadata["TitleTopMargin"] = "Number:double";
            metadata["TitleBottomMargin"] = "Number:double";
            metadata["SubtitleLeftMargin"] = "Number:double";
            metadata["SubtitleTopMargin"] = "Number:double";
            metadata["SubtitleRightMargin"] = "Number:double";
            metadata["SubtitleBottomMargin"] = "Number:double";
            metadata["SubtitleTextColor"] = "String";
            metadata["TitleTextColor"] = "String";
            metadata["LeftMargin"] = "Number:double";
            metadata["TopMargin"] = "Number:double";
            metadata["RightMargin"] = "Number:double";
            metadata["BottomMargin"] = "Number:double";
            metadata["TransitionDuration"] = "Number:int";
            metadata["TransitionEasingFunctionRef"] = "String";
            metadata["HighlightingTransitionDuration"] = "Number:int";
            metadata["SelectionTransitionDuration"] = "Number:int";
            metadata["FocusTransitionDuration"] = "Number:int";
            metadata["SubtitleTextStyle"] = "String";
            metadata["TitleTextStyle"] = "String";
            metadata["DataToolTipGroupingMode"] = "String";
            metadata["DataToolTipPositionOffsetX"] = "Number:double";
            metadata["DataToolTipPositionOffsetY"] = "Number:double";
            metadata["DataToolTipDefaultPositionOffsetX"] = "Number:double";
            metadata["DataToolTipDefaultPositionOffsetY"] = "Number:double";
            metadata["DataToolTipGroupedPositionModeX"] = "String";
            metadata["DataToolTipGroupedPositionModeY"] = "String";
            metadata["DataToolTipShouldUpdateWhenSeriesDataChanges"] = "Boolean";
            metadata["DataToolTipIncludedSeries"] = "Array:string";
            metadata["DataToolTipExcludedSeries"] = "Array:string";
            metadata["DataToolTipIncludedColumns"] = "Array:string";
            metadata["DataToolTipExcludedColumns"] = "Array:string";
            metadata["DataToolTipValueFormatAbbreviation"] = "String";
            metadata["DataToolTipValueFormatMaxFractions"] = "Number:int";
            metadata["DataToolTipValueFormatMinFractions"] = "Number:int";
            metadata["DataToolTipValueFormatMode"] = "String";
            metadata["DataToolTipValueFormatCulture"] = "String";
            metadata["DataToolTipValueFormatUseGrouping"] = "Boolean";
            metadata["DataToolTipValueFormatString"] = "String";
            metadata["DataToolTipValueFormatSpecifiers"] = "Unknown";
            metadata["DataToolTipValueRowMarginBottom"] = "Number:double";
            metadata["DataToolTipValueRowMarginLeft"] = "Number:double";
            metadata["DataToolTipValueRowMarginRight"] = "Number:double";
            metadata["DataToolTipValueRowMarginTop"] = "Number:double";
            metadata["DataToolTipValueRowVisible"] = "Boolean";
            metadata["DataToolTipValueTextWhenMissingData"] = "String";
            metadata["DataToolTipValueTextUseSeriesColors"] = "Boolean";
            metadata["DataToolTipValueTextMarginBottom"] = "Number:double";
            metadata["DataToolTipValueTextMarginLeft"] = "Number:double";
            metadata["DataToolTipValueTextMarginRight"] = "Number:double";
            metadata["DataToolTipValueTextMarginTop"] = "Number:double";
            metadata["DataToolTipValueTextColor"] = "String";
            metadata["DataToolTipValueTextFontFamily"] = "String";
            metadata["DataToolTipValueTextFontSize"] = "Number:double";
            metadata["DataToolTipValueTextFontStyle"] = "String";
            metadata["DataToolTipValueTextFontWeight"] = "String";
            metadata["DataToolTipHeaderFormatString"] = "String";
            metadata["DataToolTipHeaderFormatSpecifiers"] = "Unknown";
            metadata["DataToolTipHeaderFormatCulture"] = "String";
            metadata["DataToolTipHeaderFormatDate"] = "String";
            metadata["DataToolTipHeaderFormatTime"] = "String";
            metadata["DataToolTipHeaderText"] = "String";
            metadata["DataToolTipHeaderTextColor"] = "String";
            metadata["DataToolTipHeaderTextMarginBottom"] = "Number:double";
            metadata["DataToolTipHeaderTextMarginLeft"] = "Number:double";
            metadata["DataToolTipHeaderTextMarginRight"] = "Number:double";
            metadata["DataToolTipHeaderTextMarginTop"] = "Number:double";
            metadata["DataToolTipHeaderRowMarginBottom"] = "Number:double";
            metadata["DataToolTipHeaderRowMarginLeft"] = "Number:double";
            metadata["DataToolTipHeaderRowMarginRight"] = "Number:double";
            metadata["DataToolTipHeaderRowMarginTop"] = "Number:double";
            metadata["DataToolTipHeaderRowVisible"] = "Boolean";
            metadata["DataToolTipHeaderTextFontFamily"] = "String";
            metadata["DataToolTipHeaderTextFontSize"] = "Number:double";
            metadata["DataToolTipHeaderTextFontStyle"] = "String";
            metadata["DataToolTipHeaderTextFontWeight"] = "String";
            metadata["DataToolTipGroupTextColor"] = "String";
            metadata["DataToolTipGroupTextMarginBottom"] = "Number:double";
            metadata["DataToolTipGroupTextMarginLeft"] = "Number:double";
            metadata["DataToolTipGroupTextMarginRight"] = "Number:double";
            metadata["DataToolTipGroupTextMarginTop"] = "Number:double";
            metadata["DataToolTipGroupRowMarginBottom"] = "Number:double";
            metadata["DataToolTipGroupRowMarginLeft"] = "Number:double";
            metadata["DataToolTipGroupRowMarginRight"] = "Number:double";
            metadata["DataToolTipGroupRowMarginTop"] = "Number:double";
            metadata["DataToolTipGroupRowVisible"] = "Boolean";
            metadata["DataToolTipGroupTextFontFamily"] = "String";
            metadata["DataToolTipGroupTextFontSize"] = "Number:double";
            metadata["DataToolTipGroupTextFontStyle"] = "String";
            metadata["DataToolTipGroupTextFontWeight"] = "String";
            metadata["DataToolTipSummaryTitleTextColor"] = "String";
            metadata["DataToolTipSummaryTitleTextFontFamily"] = "String";
            metadata["DataToolTipSummaryTitleTextFontSize"] = "Number:double";
            metadata["DataToolTipSummaryTitleTextFontStyle"] = "String";
            metadata["DataToolTipSummaryTitleTextFontWeight"] = "String";
            metadata["DataToolTipSummaryType"] = "String";
            metadata["DataToolTipSummaryTitleText"] = "String";
            metadata["DataToolTipSummaryTitleTextMarginBottom"] = "Number:double";
            metadata["DataToolTipSummaryTitleTextMarginLeft"] = "Number:double";
            metadata["DataToolTipSummaryTitleTextMarginRight"] = "Number:double";
            metadata["DataToolTipSummaryTitleTextMarginTop"] = "Number:double";
            metadata["DataToolTipSummaryRowMarginBottom"] = "Number:double";
            metadata["DataToolTipSummaryRowMarginLeft"] = "Number:double";
            metadata["DataToolTipSummaryRowMarginRight"] = "Number:double";
            metadata["DataToolTipSummaryRowMarginTop"] = "Number:double";
            metadata["DataToolTipSummaryValueTextColor"] = "String";
            metadata["DataToolTipSummaryValueTextFontFamily"] = "String";
            metadata["DataToolTipSummaryValueTextFontSize"] = "Number:double";
            metadata["DataToolTipSummaryValueTextFontStyle"] = "String";
            metadata["DataToolTipSummaryValueTextFontWeight"] = "String";
            metadata["DataToolTipSummaryLabelText"] = "String";
            metadata["DataToolTipSummaryLabelTextColor"] = "String";
            metadata["DataToolTipSummaryLabelTextFontFamily"] = "String";
            metadata["DataToolTipSummaryLabelTextFontSize"] = "Number:double";
            metadata["DataToolTipSummaryLabelTextFontStyle"] = "String";
            metadata["DataToolTipSummaryLabelTextFontWeight"] = "String";
            metadata["DataToolTipSummaryUnitsText"] = "String";
            metadata["DataToolTipSummaryUnitsTextColor"] = "String";
            metadata["DataToolTipSummaryUnitsTextFontFamily"] = "String";
            metadata["DataToolTipSummaryUnitsTextFontSize"] = "Number:double";
            metadata["DataToolTipSummaryUnitsTextFontStyle"] = "String";
            metadata["DataToolTipSummaryUnitsTextFontWeight"] = "String";
            metadata["DataToolTipBadgeMarginBottom"] = "Number:double";
            metadata["DataToolTipBadgeMarginLeft"] = "Number:double";
            metadata["DataToolTipBadgeMarginRight"] = "Number:double";
            metadata["DataToolTipBadgeMarginTop"] = "Number:double";
            metadata["DataToolTipBadgeShape"] = "String";
            metadata["DataToolTipUnitsDisplayMode"] = "String";
            metadata["DataToolTipUnitsText"] = "String";
            metadata["DataToolTipUnitsTextColor"] = "String";
            metadata["DataToolTipUnitsTextMarginBottom"] = "Number:double";
            metadata["DataToolTipUnitsTextMarginLeft"] = "Number:double";
            metadata["DataToolTipUnitsTextMarginRight"] = "Number:double";
            metadata["DataToolTipUnitsTextMarginTop"] = "Number:double";
            metadata["DataToolTipUnitsTextFontFamily"] = "String";
            metadata["DataToolTipUnitsTextFontSize"] = "Number:double";
            metadata["DataToolTipUnitsTextFontStyle"] = "String";
            metadata["DataToolTipUnitsTextFontWeight"] = "String";
            metadata["DataToolTipTitleTextMarginBottom"] = "Number:double";
            metadata["DataToolTipTitleTextMarginLeft"] = "Number:double";
            metadata["DataToolTipTitleTextMarginRight"] = "Number:double";
            metadata["DataToolTipTitleTextMarginTop"] = "Number:double";
            metadata["DataToolTipTitleTextColor"] = "String";
            metadata["DataToolTipTitleTextFontFamily"] = "String";
            metadata["DataToolTipTitleTextFontSize"] = "Number:double";
            metadata["DataToolTipTitleTextFontStyle"] = "String";
            metadata["DataToolTipTitleTextFontWeight"] = "String";
            metadata["DataToolTipLabelDisplayMode"] = "String";
            metadata["DataToolTipLabelTextColor"] = "String";
            metadata["DataToolTipLabelTextMarginBottom"] = "Number:double";
            metadata["DataToolTipLabelTextMarginLeft"] = "Number:double";
            metadata["DataToolTipLabelTextMarginRight"] = "Number:double";
            metadata["DataToolTipLabelTextMarginTop"] = "Number:double";
            metadata["DataToolTipLabelTextFontFamily"] = "String";
            metadata["DataToolTipLabelTextFontSize"] = "Number:double";
            metadata["DataToolTipLabelTextFontStyle"] = "String";
            metadata["DataToolTipLabelTextFontWeight"] = "String";
            metadata["SortDescriptions"] = "Unknown";
            metadata["GroupSortDescriptions"] = "Unknown";
            metadata["GroupDescriptions"] = "Unknown";
            metadata["FilterExpressions"] = "Unknown";
            metadata["HighlightFilterExpressions"] = "Unknown";
            metadata["SummaryDescriptions"] = "Unknown";
            metadata["SelectionMode"] = "String";
            metadata["FocusMode"] = "String";
            metadata["SelectionBrush"] = "String";
            metadata["FocusBrush"] = "String";
            metadata["SelectionBehavior"] = "String";
            metadata["SelectedSeriesItems"] = "Unknown";
            metadata["FocusedSeriesItems"] = "Unknown";
            metadata["InitialSortDescriptions"] = "Unknown";
            metadata["InitialGroupSortDescriptions"] = "Unknown";
            metadata["InitialGroupDescriptions"] = "Unknown";
            metadata["InitialFilterExpressions"] = "Unknown";
            metadata["InitialHighlightFilterExpressions"] = "Unknown";
            metadata["InitialSummaryDescriptions"] = "Unknown";
            metadata["InitialSorts"] = "String";
            metadata["GroupSorts"] = "String";
            metadata["InitialGroups"] = "String";
            metadata["InitialFilter"] = "String";
            metadata["InitialHighlightFilter"] = "String";
            metadata["InitialSummaries"] = "String";
            metadata["DataSourceRef"] = "String";
            metadata["DataSource"] = "ExportedType:BaseDataSource";
            metadata["HighlightedDataSourceRef"] = "String";
            metadata["HighlightedDataSource"] = "ExportedType:BaseDataSource";
            metadata["IncludedProperties"] = "Array:string";
            metadata["ExcludedProperties"] = "Array:string";
            metadata["Brushes"] = "Array:string";
            metadata["Outlines"] = "Array:string";
            metadata["ActualBrushes"] = "Array:string";
            metadata["ActualOutlines"] = "Array:string";
            metadata["LegendRef"] = "String";
            metadata["IsHorizontalZoomEnabled"] = "Boolean";
            metadata["IsVerticalZoomEnabled"] = "Boolean";
            metadata["ShouldDisplayMockData"] = "Boolean";
            metadata["ShouldUseSkeletonStyleForMockData"] = "Boolean";
            metadata["HighlightedValuesDisplayMode"] = "String";
            metadata["IsSeriesHighlightingEnabled"] = "Boolean";
            metadata["HighlightedLegendItemVisibility"] = "String";
            metadata["LegendItemVisibility"] = "String";
            metadata["WindowRect"] = "Rect";
            metadata["ChartTitle"] = "String";
            metadata["Subtitle"] = "String";
            metadata["TitleAlignment"] = "String";
            metadata["SubtitleAlignment"] = "String";
            metadata["UnknownValuePlotting"] = "String";
            metadata["Resolution"] = "Number:double";
            metadata["Thickness"] = "Number:double";
            metadata["OutlineMode"] = "String";
            metadata["MarkerOutlineMode"] = "String";
            metadata["MarkerFillMode"] = "String";
            metadata["MarkerFillOpacity"] = "Number:double";
            metadata["MarkerThickness"] = "Number:double";
            metadata["MarkerTypes"] = "Array:string";
            metadata["MarkerAutomaticBehavior"] = "String";
            metadata["MarkerBrushes"] = "Array:string";
            metadata["MarkerOutlines"] = "Array:string";
            metadata["MarkerMaxCount"] = "Number:int";
            metadata["AreaFillOpacity"] = "Number:double";
            metadata["AnimateSeriesWhenAxisRangeChanges"] = "Boolean";
            metadata["TrendLineBrushes"] = "Array:string";
            metadata["TrendLineType"] = "String";
            metadata["TrendLineThickness"] = "Number:double";
            metadata["TrendLineTypes"] = "Array:string";
            metadata["TrendLineLayerUseLegend"] = "Boolean";
            metadata["AlignsGridLinesToPixels"] = "Boolean";
            metadata["PlotAreaMarginLeft"] = "Number:double";
            metadata["PlotAreaMarginTop"] = "Number:double";
            metadata["PlotAreaMarginRight"] = "Number:double";
            metadata["PlotAreaMarginBottom"] = "Number:double";
            metadata["ComputedPlotAreaMarginMode"] = "String";
            metadata["SeriesPlotAreaMarginHorizontalMode"] = "String";
            metadata["SeriesPlotAreaMarginVerticalMode"] = "String";
            metadata["HighlightingMode"] = "String";
            metadata["HighlightingBehavior"] = "String";
            metadata["LegendHighlightingMode"] = "String";
            metadata["LegendItemBadgeShape"] = "String";
            metadata["LegendItemBadgeMode"] = "String";
            metadata["TrendLinePeriod"] = "Number:int";
            metadata["ToolTipType"] = "String";
            metadata["CrosshairsDisplayMode"] = "String";
            metadata["CrosshairsSnapToData"] = "Boolean";
            metadata["CrosshairsLineVerticalStroke"] = "String";
            metadata["CrosshairsLineThickness"] = "Number:double";
            metadata["CrosshairsLineHorizontalStroke"] = "String";
            metadata["CrosshairsAnnotationEnabled"] = "Boolean";
            metadata["CrosshairsSkipZeroValueFragments"] = "Boolean";
            metadata["CrosshairsSkipInvalidData"] = "Boolean";
            metadata["CrosshairsAnnotationXAxisBackground"] = "String";
            metadata["CrosshairsAnnotationYAxisBackground"] = "String";
            metadata["CrosshairsAnnotationXAxisTextColor"] = "String";
            metadata["CrosshairsAnnotationYAxisTextColor"] = "String";
            metadata["CrosshairsAnnotationXAxisPrecision"] = "Number:int";
            metadata["CrosshairsAnnotationYAxisPrecision"] = "Number:int";
            metadata["ShouldAvoidAxisAnnotationCollisions"] = "Boolean";
            metadata["ShouldPanOnMaximumZoom"] = "Boolean";
            metadata["FinalValueAnnotationsVisible"] = "Boolean";
            metadata["FinalValueAnnotationsBackground"] = "String";
            metadata["FinalValueAnnotationsTextColor"] = "String";
            metadata["FinalValueAnnotationsPrecision"] = "Number:int";
            metadata["AutoCalloutsVisible"] = "Boolean";
            metadata["CalloutsVisible"] = "Boolean";
            metadata["CalloutStyleUpdatingEventEnabled"] = "Boolean";
            metadata["UseValueForAutoCalloutLabels"] = "Boolean";
            metadata["CalloutCollisionMode"] = "String";
            metadata["CalloutsUseItemColorForFill"] = "Boolean";
            metadata["CalloutsUseItemColorForOutline"] = "Boolean";
            metadata["CalloutsUseAutoContrastingLabelColors"] = "Boolean";
            metadata["CalloutsStrokeThickness"] = "Number:double";
            metadata["CalloutsBackground"] = "String";
            metadata["CalloutsOutline"] = "String";
            metadata["CalloutsTextColor"] = "String";
            metadata["CalloutsLightTextColor"] = "String";
            metadata["CalloutsDarkTextColor"] = "String";
            metadata["CalloutsLeaderBrush"] = "String";
            metadata["CalloutsAutoLabelPrecision"] = "Number:int";
            metadata["CalloutsDataSourceRef"] = "String";
            metadata["CalloutsAllowedPositions"] = "Array:string";
            metadata["CalloutsXMemberPath"] = "String";
            metadata["CalloutsYMemberPath"] = "String";
            metadata["CalloutsLabelMemberPath"] = "String";
            metadata["CalloutsContentMemberPath"] = "String";
            metadata["CalloutsFontFamily"] = "String";
            metadata["CalloutsFontSize"] = "Number:double";
            metadata["CalloutsFontStyle"] = "String";
            metadata["CalloutsFontWeight"] = "String";
            metadata["ValueLines"] = "Array:string";
            metadata["ValueLinesBrushes"] = "Array:string";
            metadata["ValueLinesThickness"] = "Number:double";
            metadata["SeriesValueLayerUseLegend"] = "Boolean";
            metadata["HorizontalViewScrollbarMode"] = "String";
            metadata["VerticalViewScrollbarMode"] = "String";
            metadata["HorizontalViewScrollbarPosition"] = "String";
            metadata["VerticalViewScrollbarPosition"] = "String";
            metadata["HorizontalViewScrollbarFill"] = "String";
            metadata["HorizontalViewScrollbarOutline"] = "String";
            metadata["HorizontalViewScrollbarStrokeThickness"] = "Number:double";
            metadata["HorizontalViewScrollbarMaxOpacity"] = "Number:double";
            metadata["HorizontalViewScrollbarCornerRadius"] = "Number:double";
            metadata["HorizontalViewScrollbarHeight"] = "Number:double";
            metadata["HorizontalViewScrollbarInset"] = "Number:double";
            metadata["HorizontalViewScrollbarTrackStartInset"] = "Number:double";
            metadata["HorizontalViewScrollbarTrackEndInset"] = "Number:double";
            metadata["HorizontalViewScrollbarShouldAddAutoTrackInsets"] = "Boolean";
            metadata["VerticalViewScrollbarFill"] = "String";
            metadata["VerticalViewScrollbarOutline"] = "String";
            metadata["VerticalViewScrollbarStrokeThickness"] = "Number:double";
            metadata["VerticalViewScrollbarMaxOpacity"] = "Number:double";
            metadata["VerticalViewScrollbarCornerRadius"] = "Number:double";
            metadata["VerticalViewScrollbarWidth"] = "Number:double";
            metadata["VerticalViewScrollbarInset"] = "Number:double";
            metadata["VerticalViewScrollbarTrackStartInset"] = "Number:double";
            metadata["VerticalViewScrollbarTrackEndInset"] = "Number:double";
            metadata["VerticalViewScrollbarShouldAddAutoTrackInsets"] = "Boolean";
            metadata["WindowRectMinWidth"] = "Number:double";
            metadata["WindowRectMinHeight"] = "Number:double";
            metadata["WindowSizeMinWidth"] = "Number:double";
            metadata["WindowSizeMinHeight"] = "Number:double";
            metadata["SeriesAddedRef"] = "String";
            metadata["SeriesRemovedRef"] = "String";
            metadata["SeriesPointerEnterRef"] = "String";
            metadata["SeriesPointerLeaveRef"] = "String";
            metadata["SeriesPointerMoveRef"] = "String";
            metadata["SeriesPointerDownRef"] = "String";
            metadata["SeriesPointerUpRef"] = "String";
            metadata["SeriesClickRef"] = "String";
            metadata["PlotAreaPointerEnterRef"] = "String";
            metadata["PlotAreaPointerLeaveRef"] = "String";
            metadata["PlotAreaPointerMoveRef"] = "String";
            metadata["PlotAreaPointerDownRef"] = "String";
            metadata["PlotAreaPointerUpRef"] = "String";
            metadata["CalloutStyleUpdatingRef"] = "String";
            metadata["CalloutRenderStyleUpdatingRef"] = "String";
            metadata["SelectedSeriesItemsChangedRef"] = "String";
            metadata["FocusedSeriesItemsChangedRef"] = "String";
            metadata["FilterStringErrorsParsingRef"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("DomainChart", _metadata);
        }
    }

    public class DoughnutChartDefaultTooltipsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:DoughnutChartDefaultTooltips";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("DoughnutChartDefaultTooltips", _metadata);
        }
    }

    public class FinancialChartDefaultTemplatesDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:FinancialChartDefaultTemplates";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("FinancialChartDefaultTemplates", _metadata);
        }
    }

    public class ForceIndexIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class FormatCellEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:FormatCellEventArgs";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("FormatCellEventArgs", _metadata);
        }
    }

    public class FormatLinearGraphLabelEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:FormatLinearGraphLabelEventArgs";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FormatLinearGraphLabelEventArgs", () => new FormatLinearGraphLabelEventArgsDescription());
            context.Register("FormatLinearGraphLabelEventArgs", _metadata);
        }
    }

    public class FormatRadialGaugeLabelEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:FormatRadialGaugeLabelEventArgs";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FormatRadialGaugeLabelEventArgs", () => new FormatRadialGaugeLabelEventArgsDescription());
            context.Register("FormatRadialGaugeLabelEventArgs", _metadata);
        }
    }

    public class FormatSpecifierDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            FormatSpecifierDescriptionMetadata.Register(context);
        }
    }

    public class FormatSummaryTextEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:FormatSummaryTextEventArgs";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("FormatSummaryTextEventArgs", _metadata);
        }
    }

    public class FragmentBaseDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:FragmentBase";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("FragmentBase", _metadata);
        }
    }

    public class FullStochasticOscillatorIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class FunctionFilterExpressionDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:FunctionFilterExpression";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("FunctionFilterExpression", _metadata);
        }
    }

    public class PageRequestedEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PageRequestedEventArgs";
            metadata["IsSchemaRequest"] = "Boolean";
            metadata["RequestId"] = "Number:int";
            metadata["DataSourceId"] = "Number:int";
            metadata["PageIndex"] = "Number:int";
            metadata["PageSize"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PageRequestedEventArgs", () => new PageRequestedEventArgsDescription());
            context.Register("PageRequestedEventArgs", _metadata);
        }
    }

    public class PercentChangeYAxisDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class PercentagePriceOscillatorIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class PercentageVolumeOscillatorIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class RadialBaseChartDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            DomainChartDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:RadialBaseChart";
            metadata["AngleAxisFormatLabelRef"] = "String";
            metadata["ValueAxisFormatLabelRef"] = "String";
            metadata["AngleAxisLabelLeftMargin"] = "Number:double";
            metadata["AngleAxisLabelTopMargin"] = "Number:double";
            metadata["AngleAxisLabelRightMargin"] = "Number:double";
            metadata["AngleAxisLabelBottomMargin"] = "Number:double";
            metadata["ValueAxisLabelLeftMargin"] = "Number:double";
            metadata["ValueAxisLabelTopMargin"] = "Number:double";
            metadata["ValueAxisLabelRightMargin"] = "Number:double";
            metadata["ValueAxisLabelBottomMargin"] = "Number:double";
            metadata["AngleAxisLabelTextColor"] = "String";
            metadata["ValueAxisLabelTextColor"] = "String";
            metadata["ActualAngleAxisLabelTextColor"] = "String";
            metadata["ActualValueAxisLabelTextColor"] = "String";
            metadata["AngleAxisTitleMargin"] = "Number:double";
            metadata["ValueAxisTitleMargin"] = "Number:double";
            metadata["AngleAxisTitleLeftMargin"] = "Number:double";
            metadata["ValueAxisTitleLeftMargin"] = "Number:double";
            metadata["AngleAxisTitleTopMargin"] = "Number:double";
            metadata["ValueAxisTitleTopMargin"] = "Number:double";
            metadata["AngleAxisTitleRightMargin"] = "Number:double";
            metadata["ValueAxisTitleRightMargin"] = "Number:double";
            metadata["AngleAxisTitleBottomMargin"] = "Number:double";
            metadata["ValueAxisTitleBottomMargin"] = "Number:double";
            metadata["AngleAxisTitleTextColor"] = "String";
            metadata["ValueAxisTitleTextColor"] = "String";
            metadata["AngleAxisLabelTextStyle"] = "String";
            metadata["ValueAxisLabelTextStyle"] = "String";
            metadata["AngleAxisTitleTextStyle"] = "String";
            metadata["ValueAxisTitleTextStyle"] = "String";
            metadata["AngleAxisLabelRef"] = "String";
            metadata["ValueAxisLabelRef"] = "String";
            metadata["AngleAxisMajorStroke"] = "String";
            metadata["ValueAxisMajorStroke"] = "String";
            metadata["AngleAxisMajorStrokeThickness"] = "Number:double";
            metadata["ValueAxisMajorStrokeThickness"] = "Number:double";
            metadata["AngleAxisMinorStrokeThickness"] = "Number:double";
            metadata["ValueAxisMinorStrokeThickness"] = "Number:double";
            metadata["AngleAxisStrip"] = "String";
            metadata["ValueAxisStrip"] = "String";
            metadata["AngleAxisStroke"] = "String";
            metadata["ValueAxisStroke"] = "String";
            metadata["AngleAxisStrokeThickness"] = "Number:double";
            metadata["ValueAxisStrokeThickness"] = "Number:double";
            metadata["AngleAxisTickLength"] = "Number:double";
            metadata["ValueAxisTickLength"] = "Number:double";
            metadata["AngleAxisTickStroke"] = "String";
            metadata["ValueAxisTickStroke"] = "String";
            metadata["AngleAxisTickStrokeThickness"] = "Number:double";
            metadata["ValueAxisTickStrokeThickness"] = "Number:double";
            metadata["AngleAxisTitle"] = "String";
            metadata["ValueAxisTitle"] = "String";
            metadata["AngleAxisMinorStroke"] = "String";
            metadata["ValueAxisMinorStroke"] = "String";
            metadata["AngleAxisLabelAngle"] = "Number:double";
            metadata["ValueAxisLabelAngle"] = "Number:double";
            metadata["AngleAxisExtent"] = "Number:double";
            metadata["AngleAxisMaximumExtent"] = "Number:double";
            metadata["AngleAxisMaximumExtentPercentage"] = "Number:double";
            metadata["ValueAxisExtent"] = "Number:double";
            metadata["ValueAxisMaximumExtent"] = "Number:double";
            metadata["ValueAxisMaximumExtentPercentage"] = "Number:double";
            metadata["AngleAxisTitleAngle"] = "Number:double";
            metadata["ValueAxisTitleAngle"] = "Number:double";
            metadata["AngleAxisInverted"] = "Boolean";
            metadata["ValueAxisInverted"] = "Boolean";
            metadata["AngleAxisTitleAlignment"] = "String";
            metadata["ValueAxisTitleAlignment"] = "String";
            metadata["AngleAxisLabelHorizontalAlignment"] = "String";
            metadata["ValueAxisLabelHorizontalAlignment"] = "String";
            metadata["AngleAxisLabelVerticalAlignment"] = "String";
            metadata["ValueAxisLabelVerticalAlignment"] = "String";
            metadata["AngleAxisLabelVisibility"] = "String";
            metadata["ValueAxisLabelVisibility"] = "String";
            metadata["ValueAxisLabelLocation"] = "String";
            metadata["AngleAxisLabelLocation"] = "String";
            metadata["AngleAxisLabelFormat"] = "String";
            metadata["AngleAxisLabelFormatSpecifiers"] = "Unknown";
            metadata["ValueAxisLabelFormat"] = "String";
            metadata["ValueAxisLabelFormatSpecifiers"] = "Unknown";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("RadialBaseChart", _metadata);
        }
    }

    public class RadialBaseDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            MarkerSeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:RadialBase";
            metadata["AutoCalloutLabelPrecision"] = "Number:int";
            metadata["AutoCalloutPercentagePrecision"] = "Number:int";
            metadata["AutoCalloutLabelValueSeparator"] = "String";
            metadata["LegendRadialLabelMode"] = "String";
            metadata["CategoryCollisionMode"] = "String";
            metadata["AutoCalloutRadialLabelMode"] = "String";
            metadata["AutoCalloutOthersLabelFormat"] = "String";
            metadata["AutoCalloutOthersLabelFormatSpecifiers"] = "Unknown";
            metadata["ProportionalRadialLabelFormat"] = "String";
            metadata["ProportionalRadialLabelFormatSpecifiers"] = "Unknown";
            metadata["LegendProportionalRadialLabelFormat"] = "String";
            metadata["LegendProportionalRadialLabelFormatSpecifiers"] = "Unknown";
            metadata["OthersProportionalRadialLabelFormat"] = "String";
            metadata["OthersProportionalRadialLabelFormatSpecifiers"] = "Unknown";
            metadata["OthersLegendProportionalRadialLabelFormat"] = "String";
            metadata["OthersLegendProportionalRadialLabelFormatSpecifiers"] = "Unknown";
            metadata["IsCustomRadialStyleAllowed"] = "Boolean";
            metadata["IsCustomRadialMarkerStyleAllowed"] = "Boolean";
            metadata["TransitionInMode"] = "String";
            metadata["IsTransitionInEnabled"] = "Boolean";
            metadata["AngleAxisRef"] = "String";
            metadata["ValueAxisRef"] = "String";
            metadata["ClipSeriesToBounds"] = "Boolean";
            metadata["AssigningRadialStyleRef"] = "String";
            metadata["AssigningRadialMarkerStyleRef"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("RadialBase", _metadata);
        }
    }

    public class RadialColumnSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class RadialLineSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class RadialPieSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class RangeAreaSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class RangeCategorySeriesDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            CategorySeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:RangeCategorySeries";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("RangeCategorySeries", _metadata);
        }
    }

    public class RangeColumnSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class SimpleDefaultTooltipDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:SimpleDefaultTooltip";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("SimpleDefaultTooltip", _metadata);
        }
    }

    public class SplineSeriesBaseDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:SplineSeriesBase";
            metadata["IsSplineShapePartOfRange"] = "Boolean";
            metadata["SplineType"] = "Unknown";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("SplineSeriesBase", _metadata);
        }
    }

    public class Stacked100AreaSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class Stacked100BarSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class Stacked100ColumnSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class Stacked100LineSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class Stacked100SplineAreaSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class Stacked100SplineSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class StackedAreaSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class StackedBarSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class StackedColumnSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class TemplateContainerDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class TemplateContentDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class TooltipContainerDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class WebGridBaseDirectiveDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridBaseDirective";
            metadata["SnackbarDisplayTime"] = "Number:double";
            metadata["AutoGenerate"] = "Boolean";
            metadata["AutoGenerateExclude"] = "Unknown";
            metadata["Moving"] = "Boolean";
            metadata["EmptyGridTemplateRef"] = "Unknown";
            metadata["AddRowEmptyTemplateRef"] = "Unknown";
            metadata["LoadingGridTemplateRef"] = "Unknown";
            metadata["SummaryRowHeight"] = "Number:double";
            metadata["DataCloneStrategy"] = "ExportedType:WebDataCloneStrategy";
            metadata["ClipboardOptions"] = "ExportedType:WebClipboardOptions";
            metadata["RowClassesRef"] = "Unknown";
            metadata["RowStylesRef"] = "Unknown";
            metadata["PrimaryKey"] = "Unknown";
            metadata["ColumnList"] = "Unknown";
            metadata["ActionStripComponents"] = "Unknown";
            metadata["DragGhostCustomTemplateRef"] = "Unknown";
            metadata["RowEditTextTemplateRef"] = "Unknown";
            metadata["RowAddTextTemplateRef"] = "Unknown";
            metadata["RowEditActionsTemplateRef"] = "Unknown";
            metadata["RowExpandedIndicatorTemplateRef"] = "Unknown";
            metadata["RowCollapsedIndicatorTemplateRef"] = "Unknown";
            metadata["HeaderExpandedIndicatorTemplateRef"] = "Unknown";
            metadata["HeaderCollapsedIndicatorTemplateRef"] = "Unknown";
            metadata["ExcelStyleHeaderIconTemplateRef"] = "Unknown";
            metadata["SortAscendingHeaderIconTemplateRef"] = "Unknown";
            metadata["SortDescendingHeaderIconTemplateRef"] = "Unknown";
            metadata["SortHeaderIconTemplateRef"] = "Unknown";
            metadata["Toolbar"] = "Unknown";
            metadata["PaginationComponents"] = "Unknown";
            metadata["ResourceStrings"] = "ExportedType:WebGridResourceStrings";
            metadata["FilteringLogic"] = "Unknown";
            metadata["FilteringExpressionsTree"] = "ExportedType:WebFilteringExpressionsTree";
            metadata["AdvancedFilteringExpressionsTree"] = "ExportedType:WebFilteringExpressionsTree";
            metadata["Locale"] = "Unknown";
            metadata["PagingMode"] = "Unknown";
            metadata["HideRowSelectors"] = "Boolean";
            metadata["RowDraggable"] = "Boolean";
            metadata["ValidationTrigger"] = "Unknown";
            metadata["RowEditable"] = "Boolean";
            metadata["Height"] = "Unknown";
            metadata["Width"] = "Unknown";
            metadata["RowHeight"] = "Number:double";
            metadata["ColumnWidth"] = "Unknown";
            metadata["EmptyGridMessage"] = "Unknown";
            metadata["IsLoading"] = "Boolean";
            metadata["ShouldGenerate"] = "Boolean";
            metadata["EmptyFilteredGridMessage"] = "Unknown";
            metadata["Pinning"] = "ExportedType:WebPinningConfig";
            metadata["AllowFiltering"] = "Boolean";
            metadata["AllowAdvancedFiltering"] = "Boolean";
            metadata["FilterMode"] = "Unknown";
            metadata["SummaryPosition"] = "Unknown";
            metadata["SummaryCalculationMode"] = "Unknown";
            metadata["ShowSummaryOnCollapse"] = "Boolean";
            metadata["FilterStrategy"] = "ExportedType:WebFilteringStrategy";
            metadata["SortStrategy"] = "ExportedType:WebGridSortingStrategy";
            metadata["SortingOptions"] = "ExportedType:WebSortingOptions";
            metadata["SelectedRows"] = "Unknown";
            metadata["HeadSelectorTemplateRef"] = "Unknown";
            metadata["RowSelectorTemplateRef"] = "Unknown";
            metadata["DragIndicatorIconTemplateRef"] = "Unknown";
            metadata["SortingExpressions"] = "Unknown";
            metadata["BatchEditing"] = "Boolean";
            metadata["CellSelection"] = "Unknown";
            metadata["RowSelection"] = "Unknown";
            metadata["ColumnSelection"] = "Unknown";
            metadata["ExpansionStates"] = "Unknown";
            metadata["Outlet"] = "ExportedType:WebOverlayOutletDirective";
            metadata["TotalRecords"] = "Number:double";
            metadata["SelectRowOnClick"] = "Boolean";
            metadata["ActualColumnList"] = "Unknown";
            metadata["StateComponents"] = "Unknown";
            metadata["FilteringExpressionsTreeChangeRef"] = "Unknown";
            metadata["AdvancedFilteringExpressionsTreeChangeRef"] = "Unknown";
            metadata["GridScrollRef"] = "Unknown";
            metadata["CellClickRef"] = "Unknown";
            metadata["RowClickRef"] = "Unknown";
            metadata["FormGroupCreatedRef"] = "Unknown";
            metadata["ValidationStatusChangeRef"] = "Unknown";
            metadata["SelectedRef"] = "Unknown";
            metadata["RowSelectionChangingRef"] = "Unknown";
            metadata["ColumnSelectionChangingRef"] = "Unknown";
            metadata["ColumnPinRef"] = "Unknown";
            metadata["ColumnPinnedRef"] = "Unknown";
            metadata["CellEditEnterRef"] = "Unknown";
            metadata["CellEditExitRef"] = "Unknown";
            metadata["CellEditRef"] = "Unknown";
            metadata["CellEditDoneRef"] = "Unknown";
            metadata["RowEditEnterRef"] = "Unknown";
            metadata["RowEditRef"] = "Unknown";
            metadata["RowEditDoneRef"] = "Unknown";
            metadata["RowEditExitRef"] = "Unknown";
            metadata["ColumnInitRef"] = "Unknown";
            metadata["ColumnsAutogeneratedRef"] = "Unknown";
            metadata["SortingRef"] = "Unknown";
            metadata["SortingDoneRef"] = "Unknown";
            metadata["FilteringRef"] = "Unknown";
            metadata["FilteringDoneRef"] = "Unknown";
            metadata["RowAddedRef"] = "Unknown";
            metadata["RowDeletedRef"] = "Unknown";
            metadata["RowDeleteRef"] = "Unknown";
            metadata["RowAddRef"] = "Unknown";
            metadata["ColumnResizedRef"] = "Unknown";
            metadata["ContextMenuRef"] = "Unknown";
            metadata["DoubleClickRef"] = "Unknown";
            metadata["ColumnVisibilityChangingRef"] = "Unknown";
            metadata["ColumnVisibilityChangedRef"] = "Unknown";
            metadata["ColumnMovingStartRef"] = "Unknown";
            metadata["ColumnMovingRef"] = "Unknown";
            metadata["ColumnMovingEndRef"] = "Unknown";
            metadata["GridKeydownRef"] = "Unknown";
            metadata["RowDragStartRef"] = "Unknown";
            metadata["RowDragEndRef"] = "Unknown";
            metadata["GridCopyRef"] = "Unknown";
            metadata["ExpansionStatesChangeRef"] = "Unknown";
            metadata["SelectedRowsChangeRef"] = "Unknown";
            metadata["RowToggleRef"] = "Unknown";
            metadata["RowPinningRef"] = "Unknown";
            metadata["RowPinnedRef"] = "Unknown";
            metadata["ActiveNodeChangeRef"] = "Unknown";
            metadata["SortingExpressionsChangeRef"] = "Unknown";
            metadata["ToolbarExportingRef"] = "Unknown";
            metadata["RangeSelectedRef"] = "Unknown";
            metadata["RenderedRef"] = "Unknown";
            metadata["DataChangingRef"] = "Unknown";
            metadata["DataChangedRef"] = "Unknown";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("WebGridBaseDirective", _metadata);
        }
    }

    public class WebGridCellEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridCellEventArgs";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("WebGridCellEventArgs", _metadata);
        }
    }

    public class WebGridCellIdentifierDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridCellIdentifier";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridCellIdentifier", () => new WebGridCellIdentifierDescription());
            context.Register("WebGridCellIdentifier", _metadata);
        }
    }

    public class WebGridClipboardEventDetailDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridClipboardEventDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridClipboardEventDetail", () => new WebGridClipboardEventDetailDescription());
            context.Register("WebGridClipboardEventDetail", _metadata);
        }
    }

    public class WebGridEditingActionsDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class WebGridFormGroupCreatedEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridFormGroupCreatedEventArgs";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("WebGridFormGroupCreatedEventArgs", _metadata);
        }
    }

    public class WebGridGroupingStrategyDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridGroupingStrategy";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridGroupingStrategy", () => new WebGridGroupingStrategyDescription());
            context.Register("WebGridGroupingStrategy", _metadata);
        }
    }

    public class WebGridKeydownEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridKeydownEventArgs";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("WebGridKeydownEventArgs", _metadata);
        }
    }

    public class WebGridPinningActionsDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class WebGridResourceStringsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridResourceStrings";
            metadata["Igx_grid_groupByArea_message"] = "String";
            metadata["Igx_grid_groupByArea_select_message"] = "String";
            metadata["Igx_grid_groupByArea_deselect_message"] = "String";
            metadata["Igx_grid_emptyFilteredGrid_message"] = "String";
            metadata["Igx_grid_emptyGrid_message"] = "String";
            metadata["Igx_grid_filter"] = "String";
            metadata["Igx_grid_filter_row_close"] = "String";
            metadata["Igx_grid_filter_row_reset"] = "String";
            metadata["Igx_grid_filter_row_placeholder"] = "String";
            metadata["Igx_grid_filter_row_boolean_placeholder"] = "String";
            metadata["Igx_grid_filter_row_date_placeholder"] = "String";
            metadata["Igx_grid_filter_row_time_placeholder"] = "String";
            metadata["Igx_grid_filter_operator_and"] = "String";
            metadata["Igx_grid_complex_filter"] = "String";
            metadata["Igx_grid_filter_operator_or"] = "String";
            metadata["Igx_grid_filter_contains"] = "String";
            metadata["Igx_grid_filter_doesNotContain"] = "String";
            metadata["Igx_grid_filter_startsWith"] = "String";
            metadata["Igx_grid_filter_endsWith"] = "String";
            metadata["Igx_grid_filter_equals"] = "String";
            metadata["Igx_grid_filter_doesNotEqual"] = "String";
            metadata["Igx_grid_filter_empty"] = "String";
            metadata["Igx_grid_filter_notEmpty"] = "String";
            metadata["Igx_grid_filter_null"] = "String";
            metadata["Igx_grid_filter_notNull"] = "String";
            metadata["Igx_grid_filter_before"] = "String";
            metadata["Igx_grid_filter_after"] = "String";
            metadata["Igx_grid_filter_at"] = "String";
            metadata["Igx_grid_filter_not_at"] = "String";
            metadata["Igx_grid_filter_at_before"] = "String";
            metadata["Igx_grid_filter_at_after"] = "String";
            metadata["Igx_grid_filter_today"] = "String";
            metadata["Igx_grid_filter_yesterday"] = "String";
            metadata["Igx_grid_filter_thisMonth"] = "String";
            metadata["Igx_grid_filter_lastMonth"] = "String";
            metadata["Igx_grid_filter_nextMonth"] = "String";
            metadata["Igx_grid_filter_thisYear"] = "String";
            metadata["Igx_grid_filter_lastYear"] = "String";
            metadata["Igx_grid_filter_nextYear"] = "String";
            metadata["Igx_grid_filter_greaterThan"] = "String";
            metadata["Igx_grid_filter_lessThan"] = "String";
            metadata["Igx_grid_filter_greaterThanOrEqualTo"] = "String";
            metadata["Igx_grid_filter_lessThanOrEqualTo"] = "String";
            metadata["Igx_grid_filter_true"] = "String";
            metadata["Igx_grid_filter_false"] = "String";
            metadata["Igx_grid_filter_all"] = "String";
            metadata["Igx_grid_filter_condition_placeholder"] = "String";
            metadata["Igx_grid_summary_count"] = "String";
            metadata["Igx_grid_summary_min"] = "String";
            metadata["Igx_grid_summary_max"] = "String";
            metadata["Igx_grid_summary_sum"] = "String";
            metadata["Igx_grid_summary_average"] = "String";
            metadata["Igx_grid_summary_earliest"] = "String";
            metadata["Igx_grid_summary_latest"] = "String";
            metadata["Igx_grid_excel_filter_moving_left"] = "String";
            metadata["Igx_grid_excel_filter_moving_left_short"] = "String";
            metadata["Igx_grid_excel_filter_moving_right"] = "String";
            metadata["Igx_grid_excel_filter_moving_right_short"] = "String";
            metadata["Igx_grid_excel_filter_moving_header"] = "String";
            metadata["Igx_grid_excel_filter_sorting_asc"] = "String";
            metadata["Igx_grid_excel_filter_sorting_asc_short"] = "String";
            metadata["Igx_grid_excel_filter_sorting_desc"] = "String";
            metadata["Igx_grid_excel_filter_sorting_desc_short"] = "String";
            metadata["Igx_grid_excel_filter_sorting_header"] = "String";
            metadata["Igx_grid_excel_filter_clear"] = "String";
            metadata["Igx_grid_excel_custom_dialog_add"] = "String";
            metadata["Igx_grid_excel_custom_dialog_clear"] = "String";
            metadata["Igx_grid_excel_custom_dialog_header"] = "String";
            metadata["Igx_grid_excel_cancel"] = "String";
            metadata["Igx_grid_excel_apply"] = "String";
            metadata["Igx_grid_excel_search_placeholder"] = "String";
            metadata["Igx_grid_excel_select_all"] = "String";
            metadata["Igx_grid_excel_select_all_search_results"] = "String";
            metadata["Igx_grid_excel_add_to_filter"] = "String";
            metadata["Igx_grid_excel_blanks"] = "String";
            metadata["Igx_grid_excel_hide"] = "String";
            metadata["Igx_grid_excel_show"] = "String";
            metadata["Igx_grid_excel_pin"] = "String";
            metadata["Igx_grid_excel_unpin"] = "String";
            metadata["Igx_grid_excel_select"] = "String";
            metadata["Igx_grid_excel_deselect"] = "String";
            metadata["Igx_grid_excel_text_filter"] = "String";
            metadata["Igx_grid_excel_number_filter"] = "String";
            metadata["Igx_grid_excel_date_filter"] = "String";
            metadata["Igx_grid_excel_boolean_filter"] = "String";
            metadata["Igx_grid_excel_currency_filter"] = "String";
            metadata["Igx_grid_excel_custom_filter"] = "String";
            metadata["Igx_grid_excel_no_matches"] = "String";
            metadata["Igx_grid_excel_matches_count"] = "String";
            metadata["Igx_grid_advanced_filter_title"] = "String";
            metadata["Igx_grid_advanced_filter_and_group"] = "String";
            metadata["Igx_grid_advanced_filter_or_group"] = "String";
            metadata["Igx_grid_advanced_filter_end_group"] = "String";
            metadata["Igx_grid_advanced_filter_create_and_group"] = "String";
            metadata["Igx_grid_advanced_filter_create_or_group"] = "String";
            metadata["Igx_grid_advanced_filter_and_label"] = "String";
            metadata["Igx_grid_advanced_filter_or_label"] = "String";
            metadata["Igx_grid_advanced_filter_add_condition"] = "String";
            metadata["Igx_grid_advanced_filter_ungroup"] = "String";
            metadata["Igx_grid_advanced_filter_delete"] = "String";
            metadata["Igx_grid_advanced_filter_delete_filters"] = "String";
            metadata["Igx_grid_advanced_filter_initial_text"] = "String";
            metadata["Igx_grid_advanced_filter_column_placeholder"] = "String";
            metadata["Igx_grid_advanced_filter_value_placeholder"] = "String";
            metadata["Igx_grid_pinned_row_indicator"] = "String";
            metadata["Igx_grid_hiding_check_all_label"] = "String";
            metadata["Igx_grid_hiding_uncheck_all_label"] = "String";
            metadata["Igx_grid_pinning_check_all_label"] = "String";
            metadata["Igx_grid_pinning_uncheck_all_label"] = "String";
            metadata["Igx_grid_row_edit_btn_done"] = "String";
            metadata["Igx_grid_row_edit_btn_cancel"] = "String";
            metadata["Igx_grid_row_edit_text"] = "String";
            metadata["Igx_grid_toolbar_actions_filter_prompt"] = "String";
            metadata["Igx_grid_toolbar_pinning_button_tooltip"] = "String";
            metadata["Igx_grid_toolbar_hiding_button_tooltip"] = "String";
            metadata["Igx_grid_toolbar_pinning_title"] = "String";
            metadata["Igx_grid_toolbar_hiding_title"] = "String";
            metadata["Igx_grid_toolbar_advanced_filtering_button_tooltip"] = "String";
            metadata["Igx_grid_toolbar_advanced_filtering_button_label"] = "String";
            metadata["Igx_grid_toolbar_exporter_button_tooltip"] = "String";
            metadata["Igx_grid_toolbar_exporter_button_label"] = "String";
            metadata["Igx_grid_toolbar_exporter_excel_entry_text"] = "String";
            metadata["Igx_grid_toolbar_exporter_csv_entry_text"] = "String";
            metadata["Igx_grid_snackbar_addrow_label"] = "String";
            metadata["Igx_grid_snackbar_addrow_actiontext"] = "String";
            metadata["Igx_grid_actions_edit_label"] = "String";
            metadata["Igx_grid_actions_add_label"] = "String";
            metadata["Igx_grid_add_row_label"] = "String";
            metadata["Igx_grid_actions_add_child_label"] = "String";
            metadata["Igx_grid_actions_delete_label"] = "String";
            metadata["Igx_grid_actions_pin_label"] = "String";
            metadata["Igx_grid_actions_unpin_label"] = "String";
            metadata["Igx_grid_actions_jumpUp_label"] = "String";
            metadata["Igx_grid_actions_jumpDown_label"] = "String";
            metadata["Igx_grid_pivot_date_dimension_total"] = "String";
            metadata["Igx_grid_pivot_aggregate_count"] = "String";
            metadata["Igx_grid_pivot_aggregate_min"] = "String";
            metadata["Igx_grid_pivot_aggregate_max"] = "String";
            metadata["Igx_grid_pivot_aggregate_sum"] = "String";
            metadata["Igx_grid_pivot_aggregate_avg"] = "String";
            metadata["Igx_grid_pivot_aggregate_date_latest"] = "String";
            metadata["Igx_grid_pivot_aggregate_date_earliest"] = "String";
            metadata["Igx_grid_pivot_aggregate_time_latest"] = "String";
            metadata["Igx_grid_pivot_aggregate_time_earliest"] = "String";
            metadata["Igx_grid_pivot_empty_row_drop_area"] = "String";
            metadata["Igx_grid_pivot_empty_column_drop_area"] = "String";
            metadata["Igx_grid_pivot_empty_filter_drop_area"] = "String";
            metadata["Igx_grid_pivot_empty_value_drop_area"] = "String";
            metadata["Igx_grid_pivot_row_drop_chip"] = "String";
            metadata["Igx_grid_pivot_column_drop_chip"] = "String";
            metadata["Igx_grid_pivot_filter_drop_chip"] = "String";
            metadata["Igx_grid_pivot_value_drop_chip"] = "String";
            metadata["Igx_grid_pivot_empty_message"] = "String";
            metadata["Igx_grid_pivot_selector_filters"] = "String";
            metadata["Igx_grid_pivot_selector_rows"] = "String";
            metadata["Igx_grid_pivot_selector_columns"] = "String";
            metadata["Igx_grid_pivot_selector_values"] = "String";
            metadata["Igx_grid_pivot_selector_panel_empty"] = "String";
            metadata["Igx_grid_required_validation_error"] = "String";
            metadata["Igx_grid_min_validation_error"] = "String";
            metadata["Igx_grid_max_validation_error"] = "String";
            metadata["Igx_grid_min_length_validation_error"] = "String";
            metadata["Igx_grid_max_length_validation_error"] = "String";
            metadata["Igx_grid_email_validation_error"] = "String";
            metadata["Igx_grid_pattern_validation_error"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridResourceStrings", () => new WebGridResourceStringsDescription());
            context.Register("WebGridResourceStrings", _metadata);
        }
    }

    public class WebGridRowEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridRowEventArgs";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("WebGridRowEventArgs", _metadata);
        }
    }

    public class WebValuesChangeEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ValuesChangeEventArgs";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("WebValuesChangeEventArgs", _metadata);
        }
    }

    public class WeightedCloseIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class WilliamsPercentRIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class WrapperExpressionDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:WrapperExpression";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("WrapperExpression", _metadata);
        }
    }

    public class ZoomSliderDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class AnnotationLayerProxyDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class BarSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    public class FormatSpecifierDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:FormatSpecifier";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("FormatSpecifier", _metadata);
        }
    }

    public class PieChartDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PieChart";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("PieChart", _metadata);
        }
    }
}
