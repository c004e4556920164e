using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Describes a chart data context. The Type value, the marshal alias and the name passed to
    /// RegisterDescriptionConstructor are all "DataContext" and must stay equal.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class DataContextDescription : Description
    {
		
        private string _itemRef;
        [ClientName("itemRef")]
        public string ItemRef      
        { 
            get { return _itemRef; }
            set { _itemRef = value; MarkDirty("ItemRef"); }
        }
		
        private string _actualItemBrush;
        [ClientName("actualItemBrush")]
        public string ActualItemBrush      
        { 
            get { return _actualItemBrush; }
            set { _actualItemBrush = value; MarkDirty("ActualItemBrush"); }
        }
		
        private string _outline;
        [ClientName("outline")]
        public string Outline      
        { 
            get { return _outline; }
            set { _outline = value; MarkDirty("Outline"); }
        }
		
        private string _itemLabelRef;
        [ClientName("itemLabelRef")]
        public string ItemLabelRef      
        { 
            get { return _itemLabelRef; }
            set { _itemLabelRef = value; MarkDirty("ItemLabelRef"); }
        }
		
        private string _itemBrush;
        [ClientName("itemBrush")]
        public string ItemBrush      
        { 
            get { return _itemBrush; }
            set { _itemBrush = value; MarkDirty("ItemBrush"); }
        }
		
        /// <summary>
        /// A Thickness that is never set stays 0.
        /// </summary>
        private double _thickness;
        [ClientName("thickness")]
        public double Thickness      
        { 
            get { return _thickness; }
            set { _thickness = value; MarkDirty("Thickness"); }
        }
		
        private string _legendLabelRef;
        [ClientName("legendLabelRef")]
        public string LegendLabelRef      
        { 
            get { return _legendLabelRef; }
            set { _legendLabelRef = value; MarkDirty("LegendLabelRef"); }
        }
				
        [DontObfuscate]
        static bool __marshalByValue = true;
        [DontObfuscate]
        static string __marshalByValueAlias = "DataContext";

		public virtual string Type
		{  
		    get
		    {
			    return "DataContext";
			}  
		}	}

    public class DataContextDescriptionMetadata 
    {

        static System.Collections.Generic.Dictionary<string, string> _metadata;

        /// <summary>
        /// _metadata is filled once and then shared by every context; later calls only check the
        /// context passed in.
        /// </summary>
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>() ;
                FillMetadata(_metadata);
            }

            // A context that already holds this dictionary returns early, so this path marks it
            // seen at most once per context.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Each key except __marshalByValue must match the name its property setter passes to
        /// MarkDirty, so a renamed property needs both changed.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
			metadata["__marshalByValue"] = "Boolean";
			metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
			metadata["ActualItemBrush"] = "Brush";
			metadata["Outline"] = "Brush";
			metadata["ItemLabelRef"] = "(w:ItemLabel,wf:ItemLabel)DataRef";
			metadata["ItemBrush"] = "Brush";
			metadata["Thickness"] = "Number:double";
			metadata["LegendLabelRef"] = "(w:LegendLabel,wf:LegendLabel)DataRef";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // This runs first so that _metadata is never null when it reaches context.Register.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataContext", () => { return new DataContextDescription(); });
            context.Register("DataContext", _metadata);

        }
    }
}
