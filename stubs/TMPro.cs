// Stands in for TextMeshPro: only the members that the scripts call.
namespace UnityEngine.UI { }

namespace TMPro
{
    public class TMP_Text : UnityEngine.Behaviour
    {
        public string text;
        public void SetText(string text) => this.text = text;
    }
}
