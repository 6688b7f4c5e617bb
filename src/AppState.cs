/*
 * Keeps app-wide settings in one persistent object that is created the first time it is used and
 * survives scene loads. Setters take strings and turn them into numbers or flags. setLevel also
 * starts loading the named scene in the background.
 */
using UnityEngine;

public class AppState : MonoBehaviour {

    // Singleton Code;
    private static AppState instance;

    public static AppState Instance {
        get {
            if (instance == null) {
                // DontDestroyOnLoad keeps the stored settings alive through the scene loads that
                // setLevel starts.
                instance = new GameObject ("AppState").AddComponent<AppState> ();
                DontDestroyOnLoad (instance.gameObject);
            }
            return instance;
        }
    }

    public void OnApplicationQuit () {
        instance = null; // de-allocate instance
    }



  private string activeLevel;
    private float translationAmount;
    private float rotationAmount;
    private int frameRate;

    private bool demoMode;
    private bool invertAxis;


    public void startState() {
	    Debug.Log ("Creating a new game state");
        // Passing the stored level name back in reloads the current scene.
        setLevel(activeLevel);
	}
	
	public string getLevel() {
		return activeLevel;
	}

	public void setLevel(string value) {
		activeLevel = value;

        Application.LoadLevelAsync(activeLevel);
	}

    public int getFrameRate()
    {
        return frameRate;
    }

    public void setFrameRate(string value)
    {
        // Int32.Parse throws on text that is not a valid integer.
        frameRate = System.Int32.Parse(value);

    }

    public float getTranslationAmount()
    {
        return translationAmount;
    }

    public void setTranslationAmount(string value)
    {
        // The text is read as hundredths, so "50" becomes 0.5.
        translationAmount = System.Single.Parse(value) / 100;

    }

    public float getRotationAmount()
    {
        return rotationAmount;
    }

    public void setRotationAmount(string value)
    {
        rotationAmount = System.Single.Parse(value) / 100;
    }

    public bool getInvertAxis()
    {
        return invertAxis;
    }

    public void setInvertAxis(string value)
    {
        // Only the exact lowercase "true" sets the flag; "True" or any other text clears it.
        if(value == "true")
        {
            invertAxis = true;
        }
        else
        {
            invertAxis = false;
        }
    }

 	public bool getDemoMode()
    {
        return demoMode;
    }

    public void setDemoMode(string value)
    {
        if (value == "true")
        {
            demoMode = true;
        }
        else
        {
            demoMode = false;
        }
    }

}
