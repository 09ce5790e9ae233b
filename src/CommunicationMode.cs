namespace DorlaRa
{
    /// <summary>
    /// 連線模式
    /// </summary>
    public enum CommunicationMode
    {
        Online,
        Offline
    }
}
