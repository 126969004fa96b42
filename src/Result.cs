namespace AIMS.Public
{
    /// <summary>
    /// The outcome of a database call: Ret is false when it failed, and Message then holds the
    /// error.
    /// </summary>
    public class Result
    {
        public bool Ret;
        public string Message = "";
    }
}
