/*
 * Each frame, rotates this object toward the point filled into h by the first SilverLining found,
 * using the filled v as up, with optional negation of either.
 */
using UnityEngine;

public class SilverLiningSphereOrientor : MonoBehaviour {
    private SilverLining silverLining = null;

    public bool flipVertical = false;
    public bool flipHorizontal = false;

	void Update () 
	{
        if (silverLining == null) {
			silverLining=(SilverLining)FindObjectOfType(typeof(SilverLining));
		}
		if (silverLining!=null) {
			Vector3 v=new Vector3();
			Vector3 h=new Vector3();
			silverLining.GetCelestialPole(ref v,ref h);
            if (flipVertical) v *= -1;
            if (flipHorizontal) h *= -1;

			// LookAt takes h as a world-space point, not a direction.
			gameObject.transform.LookAt(h,v);
		}
	}
}
