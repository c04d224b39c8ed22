// Stand-in for the Pocket PC backlight (a device this desktop build does not have):
// it only keeps the state that the program sets.
namespace Dbasic {
    public class Backlight {
        public bool On;
    }
}
