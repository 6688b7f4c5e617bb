// Stand-in for the SilverLining sky renderer: it draws nothing.
using UnityEngine;

public class SilverLining : MonoBehaviour {
    public Vector3 celestialPole;
    public Vector3 referenceDirection;

    public void GetCelestialPole(ref Vector3 v, ref Vector3 h) {
        v = celestialPole;
        h = referenceDirection;
    }
}
