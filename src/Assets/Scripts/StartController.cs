using UnityEngine;

public class StartController : MonoBehaviour {

    bool mDone = false;
    float mTimeInScene = 0;

	// Use this for initialization
	void Start ()
    {
	}

    // Update is called once per frame
    void Update()
    {

        if (mDone)
            return;

        mTimeInScene += Time.deltaTime;

        // Input counts after one second; after twenty seconds the title loads anyway. mDone keeps
        // FadeOut to one call.
        if ((InputHelper.IsActive() && mTimeInScene > 1.0f) || mTimeInScene > 20)
        {
            mDone = true;
            SceneChanger.Instance().FadeOut("TitleScene");
        }
    }
}
