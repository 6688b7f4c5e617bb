/*
 * Feeds six text settings into the shared AppState, starts it and logs the values read back, then
 * builds a sky from six numbers and logs how one star update orients its transform.
 */
using UnityEngine;

public static class Program {
    public static void Main(string[] args) {
        AppState state = AppState.Instance;
        state.setLevel(args[0]);
        state.setFrameRate(args[1]);
        state.setTranslationAmount(args[2]);
        state.setRotationAmount(args[3]);
        state.setInvertAxis(args[4]);
        state.setDemoMode(args[5]);
        state.startState();
        state = AppState.Instance;
        Debug.Log(string.Join(" ", state.getLevel(), state.getFrameRate(), state.getTranslationAmount(),
            state.getRotationAmount(), state.getInvertAxis(), state.getDemoMode()));

        // Indices 6 to 11 give six floats, so at least twelve arguments are needed.
        float[] n = System.Array.ConvertAll(args[6..12], float.Parse);
        SilverLining sky = new GameObject("Sky").AddComponent<SilverLining>();
        sky.celestialPole = new Vector3(n[0], n[1], n[2]);
        sky.referenceDirection = new Vector3(n[3], n[4], n[5]);
        SilverLiningSphereOrientor stars = new GameObject("Stars").AddComponent<SilverLiningSphereOrientor>();
        // No engine loop runs here, so Update is invoked by hand.
        stars.SendMessage("Update");
        Debug.Log(stars.gameObject.transform.forward + " " + stars.gameObject.transform.up);
    }
}
