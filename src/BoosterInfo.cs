/*
 * Holds a per-sector weight that the booster wheel reads as that sector's win chance.
 */
using UnityEngine;

public class BoosterInfo : MonoBehaviour {
    [Range(0, 1)]
	public float chance = 0.125f;
}
