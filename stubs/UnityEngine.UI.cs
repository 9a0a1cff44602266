// Stand-in for Unity's UI (namespace UnityEngine.UI): the label text that the scripts write.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
	}
}
