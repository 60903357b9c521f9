// Stand-in for DevExpress (commercial UI suite, not served): switches skinning of forms on. The
// stand-in paints with plain WinForms, so it only records the choice.
namespace DevExpress.Skins
{
    public class SkinManager
    {
        public static bool FormSkinsEnabled { get; private set; }
        public static bool MdiFormSkinsEnabled { get; private set; }

        public static void EnableFormSkins() { FormSkinsEnabled = true; }
        public static void EnableMdiFormSkins() { MdiFormSkinsEnabled = true; }
    }
}
