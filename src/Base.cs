/*
 * Keeps static integer fields shared across the whole program, each starting at zero.
 */
using System.Windows.Forms;
namespace RenviRia
{
    public class Base
    {
        public static int Account = 0;
        public static int Add = 0;
        public static int Mod = 0;
        public static int TargetId = 0;
        public static int TargetId2 = 0;
        public static int TT = 0;
    }
}
