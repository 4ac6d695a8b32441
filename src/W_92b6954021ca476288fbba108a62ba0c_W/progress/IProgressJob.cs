namespace W_92b6954021ca476288fbba108a62ba0c_W.progress
{
    /// <summary>
    /// A job the progress dialog runs when it is shown.
    /// </summary>
    public interface IProgressJob
    {
        void Execute();
    }
}
