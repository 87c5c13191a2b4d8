namespace Tools.Progressbar
{
    /// <summary>
    /// Receives the progress of a long operation.
    /// </summary>
    public interface IProgressCallback
    {
        /// <summary>
        /// Sets the range that later StepTo values are expected to fall within.
        /// </summary>
        void Begin(int minimum, int maximum);
        void SetText(string text);
        void StepTo(int val);
        bool IsAborting { get; }
        void End();
    }
}
