namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Represents helper logic to describe and register the <see cref="ToolActionButtonPairInfoDescription"/> object.
    /// </summary>
    public class ToolActionButtonPairInfoDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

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
			ToolActionInfoDescriptionMetadata.FillMetadata(metadata);
            metadata["LeftTitle"] = "String";
            metadata["LeftCommandArgument"] = "String";
            metadata["LeftIconName"] = "String";
            metadata["LeftIconCollectionName"] = "String";
            metadata["LeftIconFill"] = "String";
            metadata["LeftIconStroke"] = "String";
            metadata["LeftIconStrokeWidth"] = "Number:double";
            metadata["IsToggleDisabled"] = "Boolean";
            metadata["LeftIconViewBoxLeft"] = "Number:double";
            metadata["LeftIconViewBoxTop"] = "Number:double";
            metadata["LeftIconViewBoxWidth"] = "Number:double";
            metadata["LeftIconViewBoxHeight"] = "Number:double";
            metadata["RightTitle"] = "String";
            metadata["RightCommandArgument"] = "String";
            metadata["RightIconName"] = "String";
            metadata["RightIconCollectionName"] = "String";
            metadata["RightIconFill"] = "String";
            metadata["RightIconStroke"] = "String";
            metadata["RightIconStrokeWidth"] = "Number:double";
            metadata["RightIconViewBoxLeft"] = "Number:double";
            metadata["RightIconViewBoxTop"] = "Number:double";
            metadata["RightIconViewBoxWidth"] = "Number:double";
            metadata["RightIconViewBoxHeight"] = "Number:double";
		}
        public static void Register(TypeDescriptionContext context)
		{
		    EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionButtonPairInfo", () => new ToolActionButtonPairInfoDescription());
            context.Register("ToolActionButtonPairInfo", _metadata);
        }
    }
}
