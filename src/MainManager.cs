/*
 * A scene-wide holder, published as Instance on Awake, of story-mode settings, fighter objects and
 * global character info.
 */
using UnityEngine;

public class MainManager : MonoBehaviour {
    public static MainManager Instance;
    public TouchController tController;
    public bool storyMode;
    public int storyFigher;
    public int idModel;
    public GameObject[] persons;
    public GlobalInfo glInfo;
    void Awake() {
        Instance = this;
    }
}
