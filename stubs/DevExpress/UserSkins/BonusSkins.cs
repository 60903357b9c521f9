// Stand-in for DevExpress (commercial UI suite, not served): registers the extra skins. The
// stand-in has no skin images; registering makes the skin names known.
namespace DevExpress.UserSkins
{
    public class BonusSkins
    {
        public static bool Registered { get; private set; }
        public static void Register() { Registered = true; }
    }
}
