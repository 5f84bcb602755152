/*
 * Runs the stage picker: left and right buttons step a shared index from 1 to 3 and show the one
 * matching preview image, and selectStage copies the choice into GameBoard.zoneControl as 0 to 2.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class StagesUI : MonoBehaviour
{

    public Image cityStreet;
    public Image alley;
    public Image nightStreet;
    
    /// <summary>
    /// Static, so every StagesUI instance shares one choice.
    /// </summary>
    public static int stageSelected = 1;

    public virtual void Start ()
    {
        GameObject cityStreetPic = GameObject.Find("Scene/Main Camera/Canvas/UIManager/StagesScreen/CityStreet");
        cityStreet = cityStreetPic.GetComponent<Image>();
        // Only the city image is switched on here; the other two keep whatever state the scene
        // gave them.
        cityStreet.enabled = true;

        GameObject alleyPic = GameObject.Find("Scene/Main Camera/Canvas/UIManager/StagesScreen/Alley");
        alley = alleyPic.GetComponent<Image>();

        GameObject nightStreetPic = GameObject.Find("Scene/Main Camera/Canvas/UIManager/StagesScreen/Night");
        nightStreet = nightStreetPic.GetComponent<Image>();

        // The screen starts hidden. It hides itself only after the lookups, which find active
        // objects alone.
        gameObject.SetActive(false);
    }

    public virtual void selectLeft()
    {
        // Stepping down only from 2 or 3 keeps the index at 1 or above; at 1 nothing happens.
        if(stageSelected >=  2)
        {
            stageSelected -= 1;
            stageSelect();
        }
    }

    public virtual void selectRight()
    {
        // Likewise it steps up only from 1 or 2, so 3 is the ceiling.
        if(stageSelected <=  2)
        {
            stageSelected += 1;
            stageSelect();
        }
    }

    public virtual void selectStage()
    {
        // An index outside 1 to 3 leaves zoneControl unchanged.
        if(stageSelected == 1)
            GameBoard.zoneControl = 0;
        else if(stageSelected == 2)
            GameBoard.zoneControl = 1;
        else if(stageSelected == 3)
            GameBoard.zoneControl = 2;
    }

    public virtual void stageSelect()
    {
        if(stageSelected == 1)
        {
            cityStreet.enabled = true;
            alley.enabled = false;
            nightStreet.enabled = false;
        }
        else if(stageSelected == 2)
        {
            cityStreet.enabled = false;
            alley.enabled = true;
            nightStreet.enabled = false;
        }
        else if(stageSelected == 3)
        {
            cityStreet.enabled = false;
            alley.enabled = false;
            nightStreet.enabled = true;
        }
    }
}
