namespace W_92b6954021ca476288fbba108a62ba0c_W.progress
{
    /// <summary>
    /// A job the progress dialog runs when it is shown.
    /// </summary>
    public interface W_69c581941a9e42708523077f779c905d_W
    {
        void Execute();
    }
}
