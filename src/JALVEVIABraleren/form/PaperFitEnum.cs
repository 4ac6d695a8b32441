namespace JALVEVIABraleren.form {
    /// <summary>
    /// How the whole-page print fits the page image to the paper.
    /// </summary>
    public enum PaperFitEnum
    {
        OnePage,
        OriginalRate,
        WidthBase
    }
}
