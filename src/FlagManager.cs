using UnityEngine;
using System.Resources;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

// this class is meant to act as a container for all of our story flags; bools that we throw about to check for certain things in Story Mode.  They are not relevant to other modes of play.
public class FlagManager : MonoBehaviour
{
    /// <summary>
    /// Static fields outlive scene loads, so every flag here keeps its value until the application
    /// exits or code resets it.
    /// </summary>
    public static bool isHacking;
    public static bool slidePuzzleOpen;

    /// <summary>
    /// Each flag starts false, so a fresh launch begins with no story progress.
    /// </summary>
    public static bool devMode = false;
    // dialogue triggers
    public static bool gameStartFlag = false; //trips to true on pressing "start game!" in Character Select
    public static bool talkedToComputer = false; //trips on pressing "check Computer" to talk to the NPC
    public static bool unplugComputer = false; //trips off pressing "Check Plug" and subsequent prompt
    public static bool foundKey = false; //trips on getting key (pressing "E" next to Key)
    public static bool foundManual = false; //trips on getting Manual (See above comment)

    // hack triggers
    public static bool canDigitize = false; //trips when Criss' hacking is done
    /// <summary>
    /// Set only after canDigitize has tripped, since the digital world opens once hacking is done.
    /// </summary>
    public static bool inDigitalWorld = false; //trips when you step into the digital world

    // Digital World triggers
    public static bool cloneExists = false; //trips when hacking log closes
    public static bool checkedFirewall = false; //trips when firewall noticed
    public static bool disabledFirewall = false; //trips when firewall turned off
    public static bool putKeyInTrash = false; //trips on entering a certain plot prompt into the trash bin
    public static bool foundEncryptionKey = false; //trips on finding the Encryption Key/Digital Key
    public static bool foundImportantFile = false; //trips on finding the Important File/Password Database
    public static bool talkedToClone = false; //trips on first time talking to clone
    public static bool usedImportantFile = false; //trips when Important File is pulled up
    /// <summary>
    /// Depends on usedImportantFile being true first; setting it alone skips that story step.
    /// </summary>
    public static bool askedCloneForHelp = false; //trips after Important File is used and you talk to clone a 2nd time
    /// <summary>
    /// Last flag in story order, so checks on it assume the earlier digital-world flags are set.
    /// </summary>
    public static bool completedSecondHack = false; //trips when second hacking sequence segment completes.
}
