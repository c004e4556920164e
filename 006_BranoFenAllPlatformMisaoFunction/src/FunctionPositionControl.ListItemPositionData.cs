using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionPositionControl
    {
        /// <summary>
        /// The items of one position data row, in the order of GetTargetListTypeItemPositionData.
        /// </summary>
        private string[] GetListStringDataPositionItemDivided(string dataPosition)
        {
            return dataPosition.Split(Properties.Resource_fll.StringComma[0]);
        }

        /// <summary>
        /// The items of a format (null: the format in use) that the list type names: all, the ones
        /// that can or cannot be written, or the ones a transfer carries.
        /// </summary>
        private TypeItemPositionData[] GetTargetListTypeItemPositionData(FormatPositionData? formatPositionData, TypeListItemPositionData typeListItemPositionData)
        {
            Dictionary<TypeItemPositionData, AttributeItemPosition> attributes = formatPositionData == null ? dictionaryAttributeItemPosition : GetAttributeItemPositionDefault(formatPositionData.Value);
            return attributes.Where(attribute => typeListItemPositionData switch
            {
                TypeListItemPositionData.Writable => attribute.Value.CanWrite,
                TypeListItemPositionData.Unwritable => !attribute.Value.CanWrite,
                TypeListItemPositionData.Transferable => attribute.Value.CanTransfer,
                _ => true,
            }).Select(attribute => attribute.Key).ToArray();
        }

        /// <summary>
        /// The items of the format in use that the list type names.
        /// </summary>
        private TypeItemPositionData[] GetTargetListTypeItemPositionData(TypeListItemPositionData typeListItemPositionData = TypeListItemPositionData.All)
        {
            return GetTargetListTypeItemPositionData(null, typeListItemPositionData);
        }

        /// <summary>
        /// A copy of the item attributes that can be changed without changing the source.
        /// </summary>
        private Dictionary<TypeItemPositionData, AttributeItemPosition> CopyDictionaryAttributeItemPosition(Dictionary<TypeItemPositionData, AttributeItemPosition> dictionaryAttributeItemPositionSource)
        {
            return dictionaryAttributeItemPositionSource.ToDictionary(attribute => attribute.Key, attribute => attribute.Value.Copy());
        }

        /// <summary>
        /// The default item attributes of a position data format.
        /// </summary>
        private Dictionary<TypeItemPositionData, AttributeItemPosition> GetAttributeItemPositionDefault(FormatPositionData formatPositionData)
        {
            return formatPositionData switch
            {
                FormatPositionData.Ec16Word => GetAttributeItemPositionDefaultEc16Word(),
                FormatPositionData.Rc16Word or FormatPositionData.Rc13Word => GetAttributeItemPositionDefaultRc16Word(),
                _ => GetAttributeItemPositionDefaultRc32Word(),
            };
        }
    }
}
