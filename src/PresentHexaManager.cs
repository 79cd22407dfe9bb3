/*
 * Places a timed bonus tile on a random empty board cell and keeps it and its countdown label
 * there. It hides both when the countdown runs out. SetRandomHexaPosition picks the cell, Show
 * sets the sprite for the current mode and stage and starts a pop-in animation, and
 * ResetRemainTime starts a once-per-second countdown in the shared States._CURRENT_PRESENT_TIME.
 * Each frame, Update hides everything once that counter drops below zero. If the chosen cell has
 * become occupied, Update moves the bonus to a nearby empty cell. Clicking the bonus passes the
 * cell's object name to PlayManager.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PresentHexaManager : MonoBehaviour
{
    /// <summary>
    /// Supplies the board map, the PlayView that holds the cell objects, the sprite tables, the
    /// sound and the click handler.
    /// </summary>
    public PlayManager playManager;

    /// <summary>
    /// Countdown UI kept at offsetPos from this object; it is shown only after CoShow finishes and
    /// is hidden together with this object.
    /// </summary>
    public GameObject presentCount;
    /// <summary>
    /// Shows the seconds left; ResetRemainTime and each decreaseTimeRemaining tick write it.
    /// </summary>
    public Text presentTime;

    /// <summary>
    /// The board cell the bonus sits on, filled by GetRandomHexaAmongEmptyHexa; Update skips the
    /// board checks while it is null.
    /// </summary>
    private SimpleHexa presentHexa;
    /// <summary>
    /// World-space shift of the countdown UI from the bonus: 0.3 units left and 0.6 up.
    /// </summary>
    private Vector3 offsetPos = new Vector3(-0.3f, 0.6f, 0.0f);

    public SimpleHexa GetPresentHexa()
    {
        return presentHexa;
    }

    // Start is called before the first frame update
    void Start()
    {
        // Seeds the shared countdown with the full show time, the same value Hide and
        // ResetRemainTime restore.
        States._CURRENT_PRESENT_TIME = States.PRESENT_HEXA_SHOW_TIME;
    }

    // Update is called once per frame
    void Update()
    {
        // With a show time of 10, ten ticks bring the counter to 0, which is still displayed; the
        // eleventh tick makes it -1, and this check then hides the bonus, stops the repeating tick
        // and clamps the counter back to 0.
        if (States._CURRENT_PRESENT_TIME < 0)
        {
            States._CURRENT_PRESENT_TIME = 0;

            gameObject.SetActive(false);
            presentCount.SetActive(false);
            CancelInvoke("decreaseTimeRemaining");
        }

        if (presentHexa != null)
        {
            // The map is indexed [y, x]. When the bonus's cell is now occupied it is moved; if no
            // close empty cell exists, MoveCloseHexaPosition hides it instead.
            if (playManager.mapData.hexaMap[presentHexa.y, presentHexa.x].IsNotEmptyHexa())
            {
                MoveCloseHexaPosition();
            }
            // Keeps the countdown UI pinned to the bonus every frame.
            presentCount.transform.position = gameObject.transform.position + offsetPos;
        }
    }

    private void decreaseTimeRemaining()
    {
        // Runs once per second through ResetRemainTime's InvokeRepeating; Update watches the
        // result and cancels it.
        States._CURRENT_PRESENT_TIME--;

        presentTime.text = States._CURRENT_PRESENT_TIME.ToString();
    }

    private void OnMouseDown()
    {
        if (playManager != null)
        {
            // Cell objects are named "Hexa" + y + x with no separator, the same scheme used to
            // find them in PlayView when placing the bonus.
            string tileHexaName = "Hexa" + presentHexa.y.ToString() + presentHexa.x.ToString();
            playManager.ClickPresentHexa(tileHexaName);
        }
        else
        {
            LogManager.Log("PATCH PlayManager is NULL", 1);
        }
    }

    /// <summary>
    /// interface
    /// </summary>
    public void Show()
    {
        gameObject.SetActive(true);

        // Rank mode picks the sprite by rank stage through CELL_TYPE_BY_COUNTRY, and other modes
        // pick it by tour stage through CELL_TYPE_BY_STAGE; both tables are identity ranges, so
        // stage n uses large base image n.
        if (States._GAME_MODE == States.MODE_RANK)
        {
            Transform presentImage = gameObject.transform.Find("Number");
            presentImage.GetComponent<SpriteRenderer>().sprite = playManager.ageSpriteManager.BaseHexaLargeImageTypeA[StatesAgesRankMode.CELL_TYPE_BY_COUNTRY[States._CURRENT_RANK_STAGE]];
        }
        else
        {
            Transform presentImage = gameObject.transform.Find("Number");
            presentImage.GetComponent<SpriteRenderer>().sprite = playManager.ageSpriteManager.BaseHexaLargeImageTypeA[StatesAges.CELL_TYPE_BY_STAGE[States._CURRENT_TOUR_STAGE]];
        }
        playManager.TreasurePlayOneShot();
        // The object is activated first because a coroutine cannot start on an inactive
        // GameObject.
        StartCoroutine(CoShow());
    }

    /// <summary>
    /// interface
    /// </summary>
    public void Hide()
    {
        // CancelInvoke with no name stops every pending Invoke on this component, including the
        // countdown tick; the counter is reset for the next show.
        CancelInvoke();
        States._CURRENT_PRESENT_TIME = States.PRESENT_HEXA_SHOW_TIME;
        gameObject.SetActive(false);
        presentCount.SetActive(false);
    }

    public void ResetRemainTime()
    {
        States._CURRENT_PRESENT_TIME = States.PRESENT_HEXA_SHOW_TIME;
        presentTime.text = (States._CURRENT_PRESENT_TIME).ToString();
        // The first tick comes one second after the call and then one each second. Each call adds
        // another repeating invoke, so this expects that Hide or the timeout has cancelled any
        // earlier one.
        InvokeRepeating("decreaseTimeRemaining", 1.0f, 1.0f);
    }

    public bool SetRandomHexaPosition()
    {
        bool setCompleted = false;
        // Fills presentHexa by reference with a random empty cell; on false the bonus and its UI
        // are hidden and the caller receives false.
        if (playManager.mapData.GetRandomHexaAmongEmptyHexa(ref presentHexa))
        {
            // Reparented under PlayView so it sits alongside the cell objects it is placed on.
            gameObject.transform.SetParent(playManager.PlayView.transform);
            Transform hexaParentTransform = playManager.PlayView.transform.Find("Hexa" + presentHexa.y.ToString() + presentHexa.x.ToString());

            // 배경 변경 버그를 Count UI를 제어해서 우회
            Transform presentImage = gameObject.transform.Find("Number");
            // One sorting order above the cell's own Number sprite keeps the bonus drawn on top of
            // that cell.
            presentImage.GetComponent<SpriteRenderer>().sortingOrder = hexaParentTransform.Find("Number").GetComponent<SpriteRenderer>().sortingOrder + 1;
            gameObject.transform.position = hexaParentTransform.position;
            presentCount.transform.position = hexaParentTransform.position + offsetPos;

            setCompleted = true;
        }
        else
        {
            gameObject.SetActive(false);
            presentCount.SetActive(false);
            setCompleted = false;
        }

        return setCompleted;
    }

    public void MoveCloseHexaPosition()
    {
        // Works on a clone so that presentHexa is unchanged if no close empty cell is found.
        SimpleHexa nextHexaPosition = presentHexa.Clone();
        if (playManager.mapData.GetCloseHexaAmongEmptyHexa(presentHexa, ref nextHexaPosition))
        {
            presentHexa = nextHexaPosition.Clone();
            Transform hexaParentTransform = playManager.PlayView.transform.Find("Hexa" + presentHexa.y.ToString() + presentHexa.x.ToString());
            // 배경 변경 버그를 Count UI를 제어해서 우회
            Transform presentImage = gameObject.transform.Find("Number");
            presentImage.GetComponent<SpriteRenderer>().sortingOrder = hexaParentTransform.Find("Number").GetComponent<SpriteRenderer>().sortingOrder + 1;
            gameObject.transform.position = hexaParentTransform.position;
            presentCount.transform.position = hexaParentTransform.position + offsetPos;
        }
        else
        {
            // Hiding the object also stops its Update, so the neighbour search is not retried
            // every frame while presentHexa still points at the occupied cell.
            gameObject.SetActive(false);
            presentCount.SetActive(false);
        }
    }

    /// <summary>
    /// Pop-in animation: the Y scale starts at 0.1, grows by 0.1 per step until it passes 1.2, then
    /// shrinks by 0.08 per step until it falls below 0.8, and finally snaps to 1. That is roughly a
    /// dozen growing steps and about six or seven shrinking ones.
    /// </summary>
    IEnumerator CoShow()
    {
        Transform presentImage = gameObject.transform.Find("Number");
        presentImage.localScale = new Vector3(1.0f, 0.1f, 1.0f);
        bool isIncrease = true;
        float maxScaleY = 1.2f;
        float minScaleY = 0.8f;
        while (true)
        {
            if (isIncrease)
            {
                presentImage.localScale += new Vector3(0.0f, 0.1f, 0.0f);
                if (presentImage.localScale.y > maxScaleY)
                {
                    isIncrease = false;
                }
            }
            else
            {
                presentImage.localScale -= new Vector3(0.0f, 0.08f, 0.0f);
                if (presentImage.localScale.y < minScaleY)
                {
                    break;
                }
            }

            // A 0.001 s wait resumes on a later frame, so each step lasts at least one frame and
            // the animation's length follows the frame rate.
            yield return new WaitForSeconds(0.001f);
        }

        presentImage.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        // The countdown UI appears only after the pop-in ends.
        presentCount.SetActive(true);

    }
}
