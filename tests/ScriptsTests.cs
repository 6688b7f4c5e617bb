/*
 * Checks AppState's text setters, that its instance outlives a level reload until quit, and how
 * the star orientor reacts once a sky exists.
 */
using UnityEngine;
using Xunit;

public class ScriptsTests {
    [Fact]
    public void SettingsAreReadFromText() {
        AppState state = AppState.Instance;
        state.setFrameRate("60");
        Assert.Throws<System.FormatException>(() => state.setFrameRate("fast"));
        state.setTranslationAmount("250");
        state.setRotationAmount("90");
        state.setInvertAxis("True");
        state.setDemoMode("true");
        Assert.Equal(60, state.getFrameRate());
        // The test expects stored amounts to be the text divided by a hundred: 250 gives 2.5 and
        // 90 gives 0.9.
        Assert.Equal(2.5f, state.getTranslationAmount());
        Assert.Equal(0.9f, state.getRotationAmount());
        Assert.False(state.getInvertAxis());
        Assert.True(state.getDemoMode());
    }

    [Fact]
    public void LevelIsLoadedAgainAndInstanceLastsUntilQuit() {
        AppState state = AppState.Instance;
        state.setLevel("Forest");
        // Clearing the name first shows that startState itself loads the level again.
        Application.loadedLevelName = null;
        state.startState();
        Assert.Same(state, AppState.Instance);
        Assert.Equal("Forest", Application.loadedLevelName);
        state.OnApplicationQuit();
        Assert.NotSame(state, AppState.Instance);
    }

    [Fact]
    public void StarsTurnToThePoleOnceASkyExists() {
        SilverLiningSphereOrientor stars = new GameObject("Stars").AddComponent<SilverLiningSphereOrientor>();
        Transform transform = stars.gameObject.transform;
        stars.SendMessage("Update");
        // With no SilverLining alive yet, Update leaves forward at the zero vector.
        Assert.Equal(new Vector3(), transform.forward);

        SilverLining sky = new GameObject("Sky").AddComponent<SilverLining>();
        sky.celestialPole = new Vector3(0, 1, 0);
        sky.referenceDirection = new Vector3(3, 0, 4);
        stars.flipVertical = true;
        stars.SendMessage("Update");
        // (3, 0, 4) has length 5, so forward is that direction normalized; with flipVertical set,
        // up is the pole negated.
        Assert.Equal(new Vector3(0.6f, 0, 0.8f), transform.forward);
        Assert.Equal(new Vector3(0, -1, 0), transform.up);
    }
}
