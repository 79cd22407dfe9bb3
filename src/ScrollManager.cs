/*
 * Fills a horizontal scroll view with one building prefab instance per building in the current
 * stage and sizes the content to fit. InitBuildingScrollView reads the count from the rank or tour
 * table, stretches Content evenly around its centre, lays the instances out left to right through
 * their offsets, and resets the scrollbar to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScrollManager : MonoBehaviour
{
    public GameObject PrefBuilding;
    public GameObject ScrollBar;
    public GameObject Content;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void InitBuildingScrollView()
    {
        // 컨텐츠 사이즈 조정
        RectTransform goRect = PrefBuilding.GetComponent<RectTransform>();
        RectTransform contenRect = Content.GetComponent<RectTransform>();

        int contentCount = 0;
        if (States._GAME_MODE == States.MODE_RANK)
        {
            contentCount = StatesAgesRankMode.BUILDING_COUNT[States._CURRENT_RANK_STAGE];
        }
        else
        {
            contentCount = StatesAges.BUILDING_COUNT[States._CURRENT_TOUR_STAGE];
        }
        // 200 of margin on each side, every prefab's width, and 100 between neighbours: 8
        // buildings 300 wide give 400 + 2400 + 700 = 3500.
        float contentWidth = (400f) + (contentCount * goRect.rect.width) + ((contentCount - 1) * 100);

        // Offsets of minus and plus half the width centre the content on its anchor.
        contenRect.offsetMin = new Vector2(-contentWidth / 2, contenRect.offsetMin.y);
        contenRect.offsetMax = new Vector2(contentWidth / 2, contenRect.offsetMax.y);

        Content.transform.localPosition = new Vector3(0, Content.transform.localPosition.y, 0);

        //UI 객체는 Position 대신 offset을 조절해주면 편하게 변경해 줄 수 있다.
        for (int i = 0; i < contentCount; i++)
        {
            GameObject button = GameObject.Instantiate(PrefBuilding);
            RectTransform rt = button.GetComponent<RectTransform>();

            ////부모 객체에 붙여줌
            button.transform.SetParent(Content.transform);

            // The left edge of item i is the content's left edge plus the 200 margin, i prefab
            // widths and i gaps of 100. With the example above, item 0 starts at -1550 and item 1
            // at -1150, leaving 100 after item 0's right edge at -1250.
            float downWidth = -contenRect.rect.width / 2 + goRect.rect.width * i + (200 + i * 100);
            // This works out to minus half the height; with the full height added in offsetMax,
            // each item spans the content vertically.
            float downHeight = contenRect.rect.height / 2 - contenRect.rect.height;

            rt.offsetMin = new Vector2(downWidth, downHeight);

            float upWidth = rt.offsetMin.x + goRect.rect.width;
            float upHeight = rt.offsetMin.y + contenRect.rect.height;
            rt.offsetMax = new Vector2(upWidth, upHeight);

            button.transform.localScale = new Vector3(1, 1, 1);
        }

        // 스크롤바 초기 위치는 000
        ScrollBar.GetComponent<Scrollbar>().value = 0;
    }
}
