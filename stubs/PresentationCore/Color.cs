// A stand-in for WPF's PresentationCore, not the real assembly: Mono has no WPF, and
// CalendarAdapter.CreateTextNode takes a Color, so the tests can load that class only when this
// type exists. It holds the four channels and writes them as #AARRGGBB.
namespace System.Windows.Media
{
    public struct Color
    {
        public byte A;
        public byte R;
        public byte G;
        public byte B;

        public override string ToString()
        {
            return string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", A, R, G, B);
        }
    }
}
