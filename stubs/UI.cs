// Stand-in for Unity's UI Text, not Unity's code.
namespace UnityEngine.UI;

public class Text : Component
{
    public string text;
}
