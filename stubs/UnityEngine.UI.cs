// Stands in for the Unity engine's UI, which can't be had here: the Text that the scripts write.
namespace UnityEngine.UI;

public class Text { public string text; }
