/*
 * Shared static flag; Form4 shows Chinese text when it is zero.
 */
namespace WindowsApplication1
{
    [Microsoft.VisualBasic.CompilerServices.StandardModule]
    internal sealed class Module1
    {
        public static long yuye_panduan = 0;
    }
}
