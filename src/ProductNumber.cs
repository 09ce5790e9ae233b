/*
 * Lists the selectable product models. ProductNumberDialog shows their names in this declaration
 * order and stores the chosen name as text. Reordering members changes the list order, and
 * renaming one changes the stored text.
 */
namespace DorlaRa
{
    /// <summary>
    /// 產品型號，順序同手動控制視窗的型號判斷
    /// </summary>
    public enum ProductNumber
    {
        //PQ5行星
        EDG20,
        EDG25,
        EDG35,
        EDG42,
        //X16
        EDX16_30_01,
        EDX16_30_02,
        EDX16_50_01,
        EDX16_50_02,
        EDX16_75_01,
        EDX16_75_02,
        EDX16_100_01,
        EDX16_100_02,
        //PQ4 直伸
        EDF20_24,
        EDF20_48,
        EDF32_32,
        EDF32_64,
        //XQ5行星
        EQX10_25_01,
        EQX10_25_02,
        EQX10_50_01,
        EQX10_50_02,
        EQX10_75_01,
        EQX10_75_02,
        EQX10_100_01,
        EQX10_100_02,
        //DM3
        EDM20,
        EDM25,
        EDM35,
        EDM42,
        //TB
        ETB10,
        ETB30,
        ETB50
    }
}
