namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    public class DataPieChartDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Adds entries after the main list. The "_qualifiedName" key belongs to no property and
        /// holds a qualified name as its value.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata["TooltipTemplateRef"] = "(w:ToolTip)DataRef:String";

            metadata["_qualifiedName"] = "String:Infragistics.Controls.Charts.XamDataPieChart";
            metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
            metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
            metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
        }

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (null == _metadata)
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
            // Fills the inherited DataPieBaseChart entries first, which start from the radial
            // base, so this table holds the full chain.
            DataPieBaseChartDescriptionMetadata.FillMetadata(metadata);
            metadata["TransitionInDuration"] = "Number:int";
            metadata["TransitionOutDuration"] = "Number:int";
            metadata["TransitionInEasingFunctionRef"] = "(w:TransitionInEasingFunction,wf:TransitionInEasingFunction)MethodRef";
            metadata["TransitionOutEasingFunctionRef"] = "(w:TransitionOutEasingFunction,wf:TransitionOutEasingFunction)MethodRef";
            metadata["ChartType"] = "ExportedType:string:DataPieChartType";
            metadata["ChartType@names"] = "Auto;PieSingleRing";
            metadata["IsTransitionInEnabled"] = "Boolean";
            metadata["TransitionInMode"] = "ExportedType:string:CategoryTransitionInMode";
            metadata["TransitionInMode@names"] = "Auto;FromZero;SweepFromLeft;SweepFromRight;SweepFromTop;SweepFromBottom;SweepFromCenter;AccordionFromLeft;AccordionFromRight;AccordionFromTop;AccordionFromBottom;Expand;SweepFromCategoryAxisMinimum;SweepFromCategoryAxisMaximum;SweepFromValueAxisMinimum;SweepFromValueAxisMaximum;AccordionFromCategoryAxisMinimum;AccordionFromCategoryAxisMaximum;AccordionFromValueAxisMinimum;AccordionFromValueAxisMaximum;FromParent";
            metadata["TransitionInSpeedType"] = "ExportedType:string:TransitionInSpeedType";
            metadata["TransitionInSpeedType@names"] = "Auto;Normal;ValueScaled;IndexScaled;Random";
            // Called last, so its entries replace any earlier value for the same key.
            RegisterOtherMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Registers the constructor before the table. The lambda returns a new description on
            // every call.
            context.RegisterDescriptionConstructor(@"DataPieChart", () =>
            {
                return new DataPieChartDescription();
            });

            context.Register(@"DataPieChart", _metadata);
        }

    }
}
