// Stand-in for LightningBolt, an outside Unity script the game used (not the game's own code): a
// bolt between the object it sits on and its target. Here the bolt is a line with those two ends,
// kept up to date each frame.
using UnityEngine;

public class LightningBolt : MonoBehaviour
{
	public Transform target;

	public Vector3 start, end;

	void Update()
	{
		start = transform.position;
		if (target != null) end = target.position;
	}
}
