// Stand-in for Unity's UI: a text only holds its string, with no renderer.
namespace UnityEngine.UI;

public class Text : Component
{
    public string text;
}
