/*
 * Routes touch input queries to ControlFreak2's CF2Input and drives the spell button. On enable
 * the component registers itself with MainManager. LoadSpell records whether the current fighter
 * bought a spell, and Update then enables the button only while player one's gauge allows a cast.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using ControlFreak2;

public class TouchController : MonoBehaviour {
    public TouchButton buttonSpell;
    public Image spr;
    CharacterInfo chInfo;
    public Color interectable;
    public Color notInterectable;
    public bool haveSpell;
    public float GetAxis(string name) {
        return CF2Input.GetAxis(name);
    }
    public float GetAxisRaw(string name) {
        return CF2Input.GetAxisRaw(name);
    }
    public bool GetButton(string name) {
        return CF2Input.GetButton(name);
    }
    void OnEnable() {
        MainManager.Instance.tController = this;
    }
    /// <summary>
    /// Story mode uses storyFigher as the fighter index, otherwise idModel. Until this runs,
    /// haveSpell stays false and Update keeps the overlay hidden.
    /// </summary>
    public void LoadSpell() {
        if (MainManager.Instance.storyMode) {
            chInfo = MainManager.Instance.glInfo.characters[MainManager.Instance.storyFigher];
            haveSpell = MainManager.Instance.persons[MainManager.Instance.storyFigher].GetComponent<FighterManager>().boughtSpell;
            if (haveSpell) buttonSpell.gameObject.SetActive(true);
            else buttonSpell.gameObject.SetActive(false);
        } else {
            chInfo = MainManager.Instance.glInfo.characters[MainManager.Instance.idModel];
            haveSpell = MainManager.Instance.persons[MainManager.Instance.idModel].GetComponent<FighterManager>().boughtSpell;
            if (haveSpell) buttonSpell.gameObject.SetActive(true);
            else buttonSpell.gameObject.SetActive(false);
        }
    }
    void Update() {
        if (haveSpell) {
            // A cast needs a quarter of the maximum gauge, so a maximum of 100 requires at least
            // 25 points. The overlay image shows only while that is not met.
            bool isCanButton = UFE.GetPlayer1().currentGaugePoints >= UFE.GetPlayer1().maxGaugePoints / 4;
            spr.color = isCanButton ? interectable : notInterectable;
            spr.gameObject.SetActive(!isCanButton);
            buttonSpell.enabled = isCanButton;
        } else {
            spr.gameObject.SetActive(false);
        }
    }
}
