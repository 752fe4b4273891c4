// Stand-in for UnityEngine.UI.Text: not the engine's UI, only the text that a label holds.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
	}
}
