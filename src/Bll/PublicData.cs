namespace CarManager.Bll
{
    /// <summary>
    /// The signed-in user, set by the caller at sign-in.
    /// </summary>
    public static class PublicData
    {
        public static string LoginCode;
        public static string Pwd;
    }
}
