/*
 * A fighter component whose only state is whether its spell was bought.
 */
using UnityEngine;

public class FighterManager : MonoBehaviour {
    public bool boughtSpell;
}
