// Stand-in for TextMeshPro: a plain text holder with only the member that src/ calls; nothing is drawn.
namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.MonoBehaviour
    {
        public string text = "";
    }
}
