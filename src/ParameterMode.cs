/*
 * Lists where parameter and script data come from. The parameter window matches these members by
 * name.
 */
namespace DorlaRa
{
    /// <summary>
    /// 參數與腳本的資料來源：裝置、舊檔、新檔
    /// </summary>
    public enum ParameterMode
    {
        Device,
        Readfile,
        Newfile
    }
}
