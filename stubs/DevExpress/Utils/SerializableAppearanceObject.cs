// Stand-in for DevExpress (commercial UI suite, not served): an appearance that a designer
// serializes on its own (the look of an editor button or header button).
namespace DevExpress.Utils
{
    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}
