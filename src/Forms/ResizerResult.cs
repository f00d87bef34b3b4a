/*
 * Holds two flags and a size, false and zero by default.
 */
namespace BImageStudio.Forms
{
	public class ResizerResult
	{
		public ResizerResult()
		{}
		
		public bool Ok = false;
		public bool Fix = false;
		public int Width = 0;
		public int Height = 0;
	}
}
