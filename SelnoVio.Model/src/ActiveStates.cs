namespace SelnoVio.Model
{
    /// <summary>
    /// 激活状态, stored as an int in the activation data; a new ActiveKeyModel is not active.
    /// </summary>
    public enum ActiveStates
    {
        UnActive = 0,
        Actived = 1
    }
}
