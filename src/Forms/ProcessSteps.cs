namespace BImageStudio.Forms
{
    /// <summary>
    /// Select is first, so a value above it is a chosen step.
    /// </summary>
    public enum ProcessSteps
    {
        Select,
        ReSize,
        Crop,
        RotateFlip,
        Filter,
        TextWatermark,
        ImageWatermark
    }
}
