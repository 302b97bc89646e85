/*
 * Holds the slow settings that Program parses from its arguments, plus two flags.
 */
using UnityEngine;

public class levelsNstuff : MonoBehaviour
{
    public float slowAmount;
    public float slowCD;
    public float slowTime;
    public bool unlockTimeFreeze;
    public bool slowActive;
}
