using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using TeachingSoftware.Data._41_FunctionParameter.TypeCon;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Util._41_FunctionParameter;

/// <summary>
/// ユーザパラメータの静的な項目一覧
/// </summary>
public static class UtilityUserParameter
{
    /// <summary>
    /// 機種区分の項目一覧を取得する
    /// 番号は機能層のユーザパラメータ番号（Rcon：NumberUserParameterConControllerDriver、Ec：NumberUserParameterElecylinder）、
    /// 表示見出しはリソースの"UserParameterName"+番号の名前（無い時は番号の名前）。所属カテゴリは全表示のみ
    /// </summary>
    /// <param name="type">機種区分</param>
    /// <returns>番号毎の項目</returns>
    public static Dictionary<int, DataUserParameterItemStatic> GetListItems(TypeContoroller type)
    {
        Type typeNumber = type == TypeContoroller.Ec ? typeof(NumberUserParameterElecylinder) : typeof(NumberUserParameterConControllerDriver);
        Dictionary<int, DataUserParameterItemStatic> listItems = [];
        foreach (string name in Enum.GetNames(typeNumber))
        {
            int number = Convert.ToInt32(Enum.Parse(typeNumber, name));
            listItems[number] = new DataUserParameterItemStatic
            {
                NumberItem = number,
                Name = ResourceJapanese.ResourceManager.GetString("UserParameterName" + name) ?? name,
            };
        }
        return listItems;
    }
}
