// Stand-in for the Windows SDK's ink analysis (IAWinFX.dll), which no registry serves:
// only the class and the constructor that OneNoteFunctions.InterpretStrokes calls.
namespace System.Windows.Ink
{
    public class InkAnalyzer
    {
        /// <summary>
        /// Empty body that only constructs; unlike the Windows SDK class, it cannot add strokes or
        /// run analysis.
        /// </summary>
        public InkAnalyzer()
        {
        }
    }
}
