// Stand-in for the SilverLining sky renderer: it draws nothing and hands back the pole and direction it is given.
using UnityEngine;

public class SilverLining : MonoBehaviour {
    public Vector3 celestialPole;
    public Vector3 referenceDirection;

    public void GetCelestialPole(ref Vector3 v, ref Vector3 h) {
        v = celestialPole;
        h = referenceDirection;
    }
}
