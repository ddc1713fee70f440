// Stands in for uSequencer, an asset-store cutscene sequencer: a sequence the game's scripts play and
// stop; IsPlaying tells which. Nothing is animated here. The game's scripts name USSequencer without
// importing a namespace, so it is global; one script imports the namespace uSequencer and uses nothing
// from it, and as C# has no empty namespaces, that namespace holds an unused placeholder.
using UnityEngine;

public class USSequencer : MonoBehaviour
{
	bool _playing;

	public bool IsPlaying { get { return _playing; } }

	public void Play () { _playing = true; }

	public void Stop () { _playing = false; }
}

namespace uSequencer
{
	class Placeholder
	{
	}
}
