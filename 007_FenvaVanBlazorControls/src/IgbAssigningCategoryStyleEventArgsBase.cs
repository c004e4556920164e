namespace FenvaVan.Blazor.Controls
{
    // <summary>
    // Event arguments of event type AssigningCategoryStyleEventArgsBase.
    // </summary>
    public class IgbAssigningCategoryStyleEventArgsBase : IgbAssigningSeriesStyleEventArgsBase
    {
        /// <summary>
        /// Gets the type of the element
        /// </summary>
        public override string Type { get { return "AssigningCategoryStyleEventArgsBase"; } }
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public IgbAssigningCategoryStyleEventArgsBase()
        {
        }
        
        /// <summary>
        /// Adds no named objects of its own, so a name the base class cannot resolve returns null.
        /// </summary>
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
        /// Writes only the parent properties, because this type declares none of its own to
        /// serialize.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser); // WRITE OUT ALL PARENT PROPERTIES

        }
    }
}
