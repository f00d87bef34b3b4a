/*
 * Carries the filter dialog's outcome: whether OK was pressed and the five slider values.
 */
namespace BImageStudio.Forms
{
    public class FilterResult
    {
        public bool Ok;
        public int Brightness;
        public int Contrast;
        public int Saturation;
        public int Hue;
        public int Gamma;        
    }
}
