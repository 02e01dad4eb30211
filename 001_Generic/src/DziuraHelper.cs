using UnityEngine;

/// <summary>
/// Dziura w podlodze: wrogowie o rozmiarze do enemy_blok (1 - najwiekszy) odbijaja sie nad nia,
/// mniejsi wpadaja (0 - nikogo nie blokuje). Czyta EnemyScript.
/// </summary>
public class DziuraHelper : MonoBehaviour {
	
	public int enemy_blok;
	
}
