/*
 * Keeps building sprites for each nation and, when SetAgeState is called, rebuilds three
 * integer-keyed lookup tables for the nation that the current stage selects. SetAgeState first
 * copies the stage's next-hexa count and two limit values from the StatesAgesRankMode or
 * StatesAges tables into static fields of States. It then clears BuildingSprite,
 * BuildingSpriteCanvas and BuildingPosition and refills them from the matching Building_N and
 * BuildingForUI_N arrays and from offsets written into the code. The keys are
 * Define.NationBaseHexaType values cast to int, and key 0 always maps to a null sprite and a zero
 * offset. Start marks the object to survive scene loads, so the arrays and the rebuilt tables
 * persist between scenes.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Unity constructs this component and runs the field initializers below. The component has to sit
/// on a GameObject for Start, and with it DontDestroyOnLoad, to run. Callers read the three public
/// dictionaries only after SetAgeState has filled them.
/// </summary>
public class AgeSpriteManager : MonoBehaviour {

    /// <summary>
    /// Maps a NationBaseHexaType value, cast to int, to the world sprite for the current nation.
    /// Unity does not serialize Dictionary fields, so this table starts empty on every load and
    /// only SetAgeState fills it. Reading it with the indexer before that call, or with a key the
    /// current case did not add, throws KeyNotFoundException. The Add calls accept null values, so
    /// an array slot that was never assigned becomes a null entry rather than an error.
    /// </summary>
    public Dictionary<int, Sprite> BuildingSprite = new Dictionary<int, Sprite>();
    /// <summary>
    /// Holds one offset per key for the current nation. After each handled case its keys match
    /// those of BuildingSprite one for one, so any key that has a sprite also has an offset. The z
    /// component is 0 in every entry the switch writes, so only x and y vary.
    /// </summary>
    public Dictionary<int, Vector3> BuildingPosition = new Dictionary<int, Vector3>();
    /// <summary>
    /// The UI counterpart of BuildingSprite, filled from the BuildingForUI_N arrays. Each case adds
    /// two fewer keys here than to BuildingSprite, namely the last two keys of that case. For
    /// example, fclh and fclb exist for nation 0 in BuildingSprite but not here, so callers have to
    /// use TryGetValue or ContainsKey for those keys.
    /// </summary>
    public Dictionary<int, Sprite> BuildingSpriteCanvas = new Dictionary<int, Sprite>();
    /// <summary>
    /// These sprite tables start with 56 slots each. They are public fields of a MonoBehaviour, so
    /// Unity serializes them, and a length and contents saved on the component replace these
    /// initializers when it loads.
    /// </summary>
    public Sprite[] NationalFlagA = new Sprite[56];
    public Sprite[] NationalFlagB = new Sprite[56];
    public Sprite[] LandmarkImageA = new Sprite[56];
    public Sprite[] LandmarkImageB = new Sprite[56];
    public Sprite[] BackgroundImage = new Sprite[56];

    /// <summary>
    /// The base hexa tables come in A and B variants, in regular and large forms, plus a canvas
    /// table. Each starts with 56 null slots until values are assigned.
    /// </summary>
    public Sprite[] BaseHexaImageTypeA = new Sprite[56];
    public Sprite[] BaseHexaImageTypeB = new Sprite[56];
    public Sprite[] BaseHexaLargeImageTypeA = new Sprite[56];
    public Sprite[] BaseHexaLargeImageTypeB = new Sprite[56];
    public Sprite[] BaseHexaCanvas = new Sprite[56];


    /// <summary>
    /// These are the per-nation building sprites for the world view. Their lengths come from
    /// StatesAges.LANDMARK_INDEX when the component is constructed, so that table needs at least 20
    /// entries or construction throws IndexOutOfRangeException. SetAgeState reads them at fixed
    /// indices. The highest index read is 9 for nation 0, 11 for nation 1, 13 for nations 2 to 6
    /// and 9, and 15 for nations 7, 8, 10 and 11. Each array must therefore be longer than its
    /// highest index, or the matching Add line throws.
    /// </summary>
    public Sprite[] Building_0 = new Sprite[StatesAges.LANDMARK_INDEX[0] + 3];
    public Sprite[] Building_1 = new Sprite[StatesAges.LANDMARK_INDEX[1] + 3];
    public Sprite[] Building_2 = new Sprite[StatesAges.LANDMARK_INDEX[2] + 3];
    public Sprite[] Building_3 = new Sprite[StatesAges.LANDMARK_INDEX[3] + 3];
    public Sprite[] Building_4 = new Sprite[StatesAges.LANDMARK_INDEX[4] + 3];
    public Sprite[] Building_5 = new Sprite[StatesAges.LANDMARK_INDEX[5] + 3];
    public Sprite[] Building_6 = new Sprite[StatesAges.LANDMARK_INDEX[6] + 3];
    public Sprite[] Building_7 = new Sprite[StatesAges.LANDMARK_INDEX[7] + 3];
    public Sprite[] Building_8 = new Sprite[StatesAges.LANDMARK_INDEX[8] + 3];
    public Sprite[] Building_9 = new Sprite[StatesAges.LANDMARK_INDEX[9] + 3];
    public Sprite[] Building_10 = new Sprite[StatesAges.LANDMARK_INDEX[10] + 3];
    public Sprite[] Building_11 = new Sprite[StatesAges.LANDMARK_INDEX[11] + 3];
    public Sprite[] Building_12 = new Sprite[StatesAges.LANDMARK_INDEX[12] + 3];
    public Sprite[] Building_13 = new Sprite[StatesAges.LANDMARK_INDEX[13] + 3];
    public Sprite[] Building_14 = new Sprite[StatesAges.LANDMARK_INDEX[14] + 3];
    public Sprite[] Building_15 = new Sprite[StatesAges.LANDMARK_INDEX[15] + 3];
    public Sprite[] Building_16 = new Sprite[StatesAges.LANDMARK_INDEX[16] + 3];
    public Sprite[] Building_17 = new Sprite[StatesAges.LANDMARK_INDEX[17] + 3];
    public Sprite[] Building_18 = new Sprite[StatesAges.LANDMARK_INDEX[18] + 3];
    public Sprite[] Building_19 = new Sprite[StatesAges.LANDMARK_INDEX[19] + 3];

    /// <summary>
    /// Each UI array is two slots shorter than its Building_N partner (LANDMARK_INDEX[N] + 1
    /// against + 3). This matches the two keys each case puts in BuildingSprite but not in
    /// BuildingSpriteCanvas. The highest index SetAgeState reads is 7 for nation 0, 9 for nation 1,
    /// 11 for nations 2 to 6 and 9, and 13 for nations 7, 8, 10 and 11. For example,
    /// BuildingForUI_2 needs at least 12 slots, indices 0 to 11.
    /// </summary>
    public Sprite[] BuildingForUI_0 = new Sprite[StatesAges.LANDMARK_INDEX[0] + 1];
    public Sprite[] BuildingForUI_1 = new Sprite[StatesAges.LANDMARK_INDEX[1] + 1];
    public Sprite[] BuildingForUI_2 = new Sprite[StatesAges.LANDMARK_INDEX[2] + 1];
    public Sprite[] BuildingForUI_3 = new Sprite[StatesAges.LANDMARK_INDEX[3] + 1];
    public Sprite[] BuildingForUI_4 = new Sprite[StatesAges.LANDMARK_INDEX[4] + 1];
    public Sprite[] BuildingForUI_5 = new Sprite[StatesAges.LANDMARK_INDEX[5] + 1];
    public Sprite[] BuildingForUI_6 = new Sprite[StatesAges.LANDMARK_INDEX[6] + 1];
    public Sprite[] BuildingForUI_7 = new Sprite[StatesAges.LANDMARK_INDEX[7] + 1];
    public Sprite[] BuildingForUI_8 = new Sprite[StatesAges.LANDMARK_INDEX[8] + 1];
    public Sprite[] BuildingForUI_9 = new Sprite[StatesAges.LANDMARK_INDEX[9] + 1];
    public Sprite[] BuildingForUI_10 = new Sprite[StatesAges.LANDMARK_INDEX[10] + 1];
    public Sprite[] BuildingForUI_11 = new Sprite[StatesAges.LANDMARK_INDEX[11] + 1];
    public Sprite[] BuildingForUI_12 = new Sprite[StatesAges.LANDMARK_INDEX[12] + 1];
    public Sprite[] BuildingForUI_13 = new Sprite[StatesAges.LANDMARK_INDEX[13] + 1];
    public Sprite[] BuildingForUI_14 = new Sprite[StatesAges.LANDMARK_INDEX[14] + 1];
    public Sprite[] BuildingForUI_15 = new Sprite[StatesAges.LANDMARK_INDEX[15] + 1];
    public Sprite[] BuildingForUI_16 = new Sprite[StatesAges.LANDMARK_INDEX[16] + 1];
    public Sprite[] BuildingForUI_17 = new Sprite[StatesAges.LANDMARK_INDEX[17] + 1];
    public Sprite[] BuildingForUI_18 = new Sprite[StatesAges.LANDMARK_INDEX[18] + 1];
    public Sprite[] BuildingForUI_19 = new Sprite[StatesAges.LANDMARK_INDEX[19] + 1];


    /// <summary>
    /// Runs once, before the component's first frame, and sets up persistence only. It does not
    /// fill any of the lookup tables.
    /// </summary>
    void Start()
    {
        // Passing the component marks its whole GameObject to survive scene loads. The sprite
        // arrays and the dictionaries built by SetAgeState therefore keep their contents when
        // another scene loads. Unity applies this only to root GameObjects.
        DontDestroyOnLoad(this);
    }


    // Update is called once per frame
    void Update () {
		
	}

    private void SetLandmarkImage()
    {
    }

    private void SetBackgroundImage()
    {

    }

    private void SetBaseHexaImage()
    {
    }

    /// <summary>
    /// Runs the landmark, background and base-hexa steps, in that order. It works independently of
    /// SetAgeState: it neither clears nor fills the three dictionaries and does not write the
    /// States fields, so the two methods can be called in either order.
    /// </summary>
    public void SetAgeBaseState()
    {
        SetLandmarkImage();
        SetBackgroundImage();
        SetBaseHexaImage();
    }

    /// <summary>
    /// Rebuilds the per-nation lookup tables for the current stage. It clears the tables, picks the
    /// stage row and nation by game mode, writes the three stage values into States, and then fills
    /// the dictionaries in the switch. It takes no arguments; its whole input is static state on
    /// States, so the game mode and stage index must be set before the call.
    /// </summary>
    public void SetAgeState()
    {
        // Clearing first is required because Dictionary.Add throws ArgumentException on a key that
        // is already present. Without it, a second call, for example on the next stage, would fail
        // at the first Add(0, null). Clearing also means a nation with no matching case leaves the
        // tables empty instead of keeping the previous nation's sprites.
        BuildingSprite.Clear();
        BuildingPosition.Clear();
        BuildingSpriteCanvas.Clear();
        // Holds the number that picks the switch case below. Both branches of the if overwrite the
        // 0 it starts with.
        int nation = 0;
        // Rank mode and the other modes read different tables. In rank mode the rank stage is both
        // the row into StatesAgesRankMode and the nation number itself. In every other mode the
        // tour stage picks a row of StatesAges, and the nation comes indirectly from
        // COUNTRY_BY_STAGE.
        if (States._GAME_MODE == States.MODE_RANK)
        {
            // The three values written here are static on States, so they replace whatever the
            // previous stage set and any code reading them after this call sees the new stage. An
            // out-of-range _CURRENT_RANK_STAGE throws IndexOutOfRangeException here. Because the
            // Clear calls have already run, all three dictionaries are left empty.
            States._NEXT_HEXA_COUNT = StatesAgesRankMode.NEXT_HEXA_COUNT_MIN[States._CURRENT_RANK_STAGE];
            States._LIMIT_HEXA_VALUE_A = StatesAgesRankMode.LIMIT_HEXA_VALUE_A[States._CURRENT_RANK_STAGE];
            States._LIMIT_HEXA_VALUE_B = StatesAgesRankMode.LIMIT_HEXA_VALUE_B[States._CURRENT_RANK_STAGE];
            // The nation equals the rank stage directly: rank stage 3 selects case 3 and the
            // Building_3 arrays. A rank stage above 11 reaches the default case, so the three
            // limit values are still set but the tables stay empty.
            nation = States._CURRENT_RANK_STAGE;
        }
        else
        {
            // Tour mode reads the same three values from StatesAges, indexed by
            // _CURRENT_TOUR_STAGE. An index outside those tables throws in the same way as in the
            // rank branch, again after the dictionaries have been cleared.
            States._NEXT_HEXA_COUNT = StatesAges.NEXT_HEXA_COUNT_MIN[States._CURRENT_TOUR_STAGE];
            States._LIMIT_HEXA_VALUE_A = StatesAges.LIMIT_HEXA_VALUE_A[States._CURRENT_TOUR_STAGE];
            States._LIMIT_HEXA_VALUE_B = StatesAges.LIMIT_HEXA_VALUE_B[States._CURRENT_TOUR_STAGE];
            // Here the nation is a table lookup rather than the stage number. If
            // COUNTRY_BY_STAGE[s] holds 7 for some stage s, that stage uses case 7 and Building_7,
            // whatever s is. Several stages can name the same nation, and each of them then
            // rebuilds the same tables.
            nation = StatesAges.COUNTRY_BY_STAGE[States._CURRENT_TOUR_STAGE];
        }
        // Each case adds key 0 and a nation-specific set of NationBaseHexaType keys to all three
        // tables. The enum members used must cast to distinct ints other than 0, because a
        // repeated key or a 0 would make Add throw partway through a case.
        switch (nation)
        {
            // Nation 0 uses four interleaved pairs and a closing pair. fece, fice, fpce and fbce
            // read indices 0 to 3, and their partners fecd, ficd, fpcd and fbcd read 4 to 7. For
            // example, fice reads index 1 and ficd reads 1 + 4 = 5.
            case 0:
                // Key 0 gets a null sprite here, as in every case, so looking up 0 returns null
                // instead of throwing.
                BuildingSprite.Add(0, null);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fece, Building_0[0]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fecd, Building_0[4]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fice, Building_0[1]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.ficd, Building_0[5]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fpce, Building_0[2]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fpcd, Building_0[6]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fbce, Building_0[3]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fbcd, Building_0[7]);
                // fclh and fclb take the last two slots, 8 and 9, so Building_0 needs at least 10
                // entries. These two keys get no BuildingSpriteCanvas entry below.
                BuildingSprite.Add((int)Define.NationBaseHexaType.fclh, Building_0[8]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fclb, Building_0[9]);

                // The canvas entries use the same index layout as Building_0 but stop at
                // BuildingForUI_0[7], so this table ends with 9 keys against 11 in BuildingSprite.
                BuildingSpriteCanvas.Add(0, null);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fece, BuildingForUI_0[0]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fecd, BuildingForUI_0[4]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fice, BuildingForUI_0[1]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.ficd, BuildingForUI_0[5]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fpce, BuildingForUI_0[2]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fpcd, BuildingForUI_0[6]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fbce, BuildingForUI_0[3]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fbcd, BuildingForUI_0[7]);

                // Nation 0 has eleven offsets, one per BuildingSprite key, with key 0 at the
                // origin. The vectors are literals for this nation only; changing one affects no
                // other case.
                BuildingPosition.Add(0, new Vector3(0.0f, 0.0f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fece, new Vector3(0.05f, -0.111f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fecd, new Vector3(0.071f, -0.111f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fice, new Vector3(0.087f, -0.139f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.ficd, new Vector3(0.093f, -0.192f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fpce, new Vector3(0.04f, -0.308f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fpcd, new Vector3(0.083f, -0.235f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fbce, new Vector3(0.062f, -0.205f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fbcd, new Vector3(0.101f, -0.226f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fclh, new Vector3(0.046f, -0.312f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fclb, new Vector3(0.02f, -0.325f, 0.0f));
                break;
            // Nation 1 has five interleaved pairs with a partner offset of 5: fece 0/fecd 5, fice
            // 1/ficd 6, fpce 2/fpcd 7, fbce 3/fbcd 8 and fclh 4/fclb 9. So fclh moves from index 8
            // in nation 0 to index 4 here. Adding a pair to a nation's layout shifts every partner
            // index in its case.
            case 1:
                BuildingSprite.Add(0, null);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fece, Building_1[0]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fecd, Building_1[5]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fice, Building_1[1]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.ficd, Building_1[6]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fpce, Building_1[2]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fpcd, Building_1[7]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fbce, Building_1[3]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fbcd, Building_1[8]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fclh, Building_1[4]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fclb, Building_1[9]);
                // fcbh and fcbb sit after the partner block, at 10 and 11, so Building_1 needs at
                // least 12 entries.
                BuildingSprite.Add((int)Define.NationBaseHexaType.fcbh, Building_1[10]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fcbb, Building_1[11]);

                // BuildingForUI_1 is read at indices 0 to 9 with the same pairing, fclh and fclb
                // included. fcbh and fcbb are left out, which gives 11 keys here against 13 in
                // BuildingSprite.
                BuildingSpriteCanvas.Add(0, null);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fece, BuildingForUI_1[0]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fecd, BuildingForUI_1[5]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fice, BuildingForUI_1[1]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.ficd, BuildingForUI_1[6]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fpce, BuildingForUI_1[2]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fpcd, BuildingForUI_1[7]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fbce, BuildingForUI_1[3]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fbcd, BuildingForUI_1[8]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fclh, BuildingForUI_1[4]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fclb, BuildingForUI_1[9]);

                // Nation 1 has thirteen offsets, one for each key placed in BuildingSprite above.
                BuildingPosition.Add(0, new Vector3(0.0f, 0.0f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fece, new Vector3(0.142f, -0.056f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fecd, new Vector3(0.067f, -0.171f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fice, new Vector3(0.06f, -0.137f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.ficd, new Vector3(0.056f, -0.172f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fpce, new Vector3(0.135f, -0.143f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fpcd, new Vector3(0.008f, -0.199f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fbce, new Vector3(0.186f, -0.164f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fbcd, new Vector3(0.046f, -0.175f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fclh, new Vector3(0.035f, -0.245f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fclb, new Vector3(0.099f, -0.271f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fcbh, new Vector3(0.042f, -0.299f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fcbb, new Vector3(0.033f, -0.294f, 0.0f));
                break;
            // Cases 2 to 6 and case 9 share one layout: six interleaved pairs with a partner
            // offset of 6 (fece 0/6 through fcbh 5/fcbb 11), then fhha and fhhb at 12 and 13.
            // Traced through, fcbb reads 5 + 6 = 11 and fhhb reads 13, so Building_2 must hold at
            // least 14 sprites.
            case 2:
                BuildingSprite.Add(0, null);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fece, Building_2[0]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fecd, Building_2[6]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fice, Building_2[1]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.ficd, Building_2[7]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fpce, Building_2[2]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fpcd, Building_2[8]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fbce, Building_2[3]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fbcd, Building_2[9]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fclh, Building_2[4]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fclb, Building_2[10]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fcbh, Building_2[5]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fcbb, Building_2[11]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fhha, Building_2[12]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fhhb, Building_2[13]);

                // The canvas entries read indices 0 to 11 of BuildingForUI_2 and stop before fhha
                // and fhhb, giving 13 keys here and 15 in BuildingSprite.
                BuildingSpriteCanvas.Add(0, null);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fece, BuildingForUI_2[0]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fecd, BuildingForUI_2[6]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fice, BuildingForUI_2[1]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.ficd, BuildingForUI_2[7]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fpce, BuildingForUI_2[2]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fpcd, BuildingForUI_2[8]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fbce, BuildingForUI_2[3]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fbcd, BuildingForUI_2[9]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fclh, BuildingForUI_2[4]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fclb, BuildingForUI_2[10]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fcbh, BuildingForUI_2[5]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fcbb, BuildingForUI_2[11]);

                // Nation 2 has fifteen offsets. Its closing pair, fhha and fhhb, uses its own
                // values rather than the pair repeated in cases 3 to 11.
                BuildingPosition.Add(0, new Vector3(0.0f, 0.0f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fece, new Vector3(-0.02f, -0.118f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fecd, new Vector3(0.079f, -0.146f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fice, new Vector3(0.162f, -0.118f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.ficd, new Vector3(0.05f, -0.265f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fpce, new Vector3(0.037f, -0.136f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fpcd, new Vector3(0.078f, -0.232f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fbce, new Vector3(0.07f, -0.21f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fbcd, new Vector3(0.041f, -0.225f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fclh, new Vector3(0.074f, -0.136f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fclb, new Vector3(0.044f, -0.219f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fcbh, new Vector3(0.022f, -0.252f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fcbb, new Vector3(0.035f, -0.222f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fhha, new Vector3(0.035f, -0.324f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fhhb, new Vector3(0.016f, -0.291f, 0.0f));
                break;
            // Case 3 has the same index layout as case 2 and reads Building_3 and BuildingForUI_3;
            // only the arrays and offsets differ. Rank stage 3 lands here directly, and in tour
            // mode any stage whose COUNTRY_BY_STAGE entry is 3 does.
            case 3:
                BuildingSprite.Add(0, null);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fece, Building_3[0]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fecd, Building_3[6]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fice, Building_3[1]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.ficd, Building_3[7]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fpce, Building_3[2]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fpcd, Building_3[8]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fbce, Building_3[3]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fbcd, Building_3[9]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fclh, Building_3[4]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fclb, Building_3[10]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fcbh, Building_3[5]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fcbb, Building_3[11]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fhha, Building_3[12]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fhhb, Building_3[13]);

                // As in case 2, the canvas entries stop at fcbb, index 11.
                BuildingSpriteCanvas.Add(0, null);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fece, BuildingForUI_3[0]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fecd, BuildingForUI_3[6]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fice, BuildingForUI_3[1]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.ficd, BuildingForUI_3[7]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fpce, BuildingForUI_3[2]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fpcd, BuildingForUI_3[8]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fbce, BuildingForUI_3[3]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fbcd, BuildingForUI_3[9]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fclh, BuildingForUI_3[4]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fclb, BuildingForUI_3[10]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fcbh, BuildingForUI_3[5]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fcbb, BuildingForUI_3[11]);

                // fhha and fhhb get (0.033, -0.3) and (0.019, -0.3). Each of cases 3 to 11 gives
                // its closing pair these same two offsets.
                BuildingPosition.Add(0, new Vector3(0.0f, 0.0f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fece, new Vector3(0.05f, -0.112f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fecd, new Vector3(0.149f, -0.115f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fice, new Vector3(0.048f, -0.198f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.ficd, new Vector3(0.093f, -0.194f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fpce, new Vector3(0.066f, -0.245f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fpcd, new Vector3(0.118f, -0.124f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fbce, new Vector3(0.033f, -0.207f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fbcd, new Vector3(0.082f, -0.23f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fclh, new Vector3(0.151f, -0.179f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fclb, new Vector3(0.047f, -0.239f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fcbh, new Vector3(0.098f, -0.172f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fcbb, new Vector3(0.054f, -0.244f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fhha, new Vector3(0.033f, -0.3f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fhhb, new Vector3(0.019f, -0.3f, 0.0f));
                break;
            // Case 4 has the same fourteen-index layout as cases 2 and 3. The index pattern is
            // written out in each case rather than computed, so a change to a Building_N layout
            // must be repeated in every case that uses it.
            case 4:
                BuildingSprite.Add(0, null);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fece, Building_4[0]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fecd, Building_4[6]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fice, Building_4[1]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.ficd, Building_4[7]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fpce, Building_4[2]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fpcd, Building_4[8]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fbce, Building_4[3]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fbcd, Building_4[9]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fclh, Building_4[4]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fclb, Building_4[10]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fcbh, Building_4[5]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fcbb, Building_4[11]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fhha, Building_4[12]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fhhb, Building_4[13]);

                // BuildingForUI_4 is read at 0 to 11, so the canvas entries again leave out fhha
                // and fhhb.
                BuildingSpriteCanvas.Add(0, null);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fece, BuildingForUI_4[0]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fecd, BuildingForUI_4[6]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fice, BuildingForUI_4[1]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.ficd, BuildingForUI_4[7]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fpce, BuildingForUI_4[2]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fpcd, BuildingForUI_4[8]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fbce, BuildingForUI_4[3]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fbcd, BuildingForUI_4[9]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fclh, BuildingForUI_4[4]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fclb, BuildingForUI_4[10]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fcbh, BuildingForUI_4[5]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fcbb, BuildingForUI_4[11]);

                // The first twelve hexa keys have offsets of their own, while fhha and fhhb repeat
                // the closing values from case 3.
                BuildingPosition.Add(0, new Vector3(0.0f, 0.0f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fece, new Vector3(0.03f, -0.073f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fecd, new Vector3(0.118f, -0.084f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fice, new Vector3(0.029f, -0.115f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.ficd, new Vector3(0.128f, -0.147f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fpce, new Vector3(0.14f, -0.112f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fpcd, new Vector3(0.091f, -0.253f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fbce, new Vector3(0.087f, -0.219f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fbcd, new Vector3(0.063f, -0.183f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fclh, new Vector3(0.085f, -0.171f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fclb, new Vector3(0.046f, -0.181f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fcbh, new Vector3(0.046f, -0.195f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fcbb, new Vector3(0.171f, -0.132f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fhha, new Vector3(0.033f, -0.3f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fhhb, new Vector3(0.019f, -0.3f, 0.0f));
                break;
            // Nation 5 also uses six interleaved pairs with a partner offset of 6. For example,
            // fpce reads Building_5[2] and fpcd reads Building_5[2 + 6] = Building_5[8].
            case 5:
                BuildingSprite.Add(0, null);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fece, Building_5[0]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fecd, Building_5[6]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fice, Building_5[1]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.ficd, Building_5[7]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fpce, Building_5[2]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fpcd, Building_5[8]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fbce, Building_5[3]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fbcd, Building_5[9]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fclh, Building_5[4]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fclb, Building_5[10]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fcbh, Building_5[5]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fcbb, Building_5[11]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fhha, Building_5[12]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fhhb, Building_5[13]);

                // The canvas entries for nation 5 cover thirteen keys, including 0, and read
                // BuildingForUI_5 no further than index 11.
                BuildingSpriteCanvas.Add(0, null);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fece, BuildingForUI_5[0]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fecd, BuildingForUI_5[6]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fice, BuildingForUI_5[1]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.ficd, BuildingForUI_5[7]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fpce, BuildingForUI_5[2]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fpcd, BuildingForUI_5[8]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fbce, BuildingForUI_5[3]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fbcd, BuildingForUI_5[9]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fclh, BuildingForUI_5[4]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fclb, BuildingForUI_5[10]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fcbh, BuildingForUI_5[5]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fcbb, BuildingForUI_5[11]);

                // Nation 5 has fifteen offsets; the closing pair again uses the shared values.
                BuildingPosition.Add(0, new Vector3(0.0f, 0.0f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fece, new Vector3(0.053f, -0.092f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fecd, new Vector3(0.114f, -0.111f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fice, new Vector3(0.048f, -0.162f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.ficd, new Vector3(0.066f, -0.182f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fpce, new Vector3(0.039f, -0.26f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fpcd, new Vector3(0.072f, -0.222f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fbce, new Vector3(0.068f, -0.254f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fbcd, new Vector3(0.082f, -0.152f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fclh, new Vector3(0.124f, -0.167f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fclb, new Vector3(0.061f, -0.259f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fcbh, new Vector3(0.054f, -0.27f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fcbb, new Vector3(0.022f, -0.185f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fhha, new Vector3(0.033f, -0.3f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fhhb, new Vector3(0.019f, -0.3f, 0.0f));
                break;
            // Nation 6 follows the same six-pair layout, reading Building_6 up to index 13 and
            // BuildingForUI_6 up to index 11.
            case 6:
                BuildingSprite.Add(0, null);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fece, Building_6[0]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fecd, Building_6[6]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fice, Building_6[1]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.ficd, Building_6[7]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fpce, Building_6[2]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fpcd, Building_6[8]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fbce, Building_6[3]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fbcd, Building_6[9]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fclh, Building_6[4]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fclb, Building_6[10]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fcbh, Building_6[5]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fcbb, Building_6[11]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fhha, Building_6[12]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fhhb, Building_6[13]);

                BuildingSpriteCanvas.Add(0, null);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fece, BuildingForUI_6[0]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fecd, BuildingForUI_6[6]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fice, BuildingForUI_6[1]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.ficd, BuildingForUI_6[7]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fpce, BuildingForUI_6[2]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fpcd, BuildingForUI_6[8]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fbce, BuildingForUI_6[3]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fbcd, BuildingForUI_6[9]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fclh, BuildingForUI_6[4]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fclb, BuildingForUI_6[10]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fcbh, BuildingForUI_6[5]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fcbb, BuildingForUI_6[11]);

                BuildingPosition.Add(0, new Vector3(0.0f, 0.0f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fece, new Vector3(0.159f, -0.103f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fecd, new Vector3(0.02f, -0.145f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fice, new Vector3(0.139f, -0.158f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.ficd, new Vector3(0.004f, -0.158f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fpce, new Vector3(0.066f, -0.197f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fpcd, new Vector3(0.089f, -0.154f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fbce, new Vector3(0.067f, -0.225f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fbcd, new Vector3(0.067f, -0.208f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fclh, new Vector3(0.061f, -0.208f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fclb, new Vector3(0.05f, -0.177f, 0.0f));
                // The offset for fcbh has a negative x of -0.006. Negative x values also appear in
                // cases 2 and 8, so x is not limited to positive numbers.
                BuildingPosition.Add((int)Define.NationBaseHexaType.fcbh, new Vector3(-0.006f, -0.236f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fcbb, new Vector3(0.011f, -0.203f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fhha, new Vector3(0.033f, -0.3f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fhhb, new Vector3(0.019f, -0.3f, 0.0f));
                break;
            // Nation 7 has seven interleaved pairs with a partner offset of 7: fece 0/7, fice 1/8,
            // fpce 2/9, fbce 3/10, fclh 4/11, fcbh 5/12 and fhha 6/13. Compared with case 2, fhha
            // moves from index 12 to 6 and fhhb stays at 13, while every other partner index rises
            // by one.
            case 7:
                BuildingSprite.Add(0, null);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fece, Building_7[0]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fecd, Building_7[7]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fice, Building_7[1]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.ficd, Building_7[8]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fpce, Building_7[2]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fpcd, Building_7[9]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fbce, Building_7[3]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fbcd, Building_7[10]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fclh, Building_7[4]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fclb, Building_7[11]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fcbh, Building_7[5]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fcbb, Building_7[12]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fhha, Building_7[6]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fhhb, Building_7[13]);
                // fahh and fahb read indices 14 and 15, so Building_7 needs at least 16 entries.
                BuildingSprite.Add((int)Define.NationBaseHexaType.fahh, Building_7[14]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fahb, Building_7[15]);

                // The canvas entries now include fhha and fhhb, from BuildingForUI_7[6] and [13],
                // and leave out only fahh and fahb. That gives 15 keys here and 17 in
                // BuildingSprite.
                BuildingSpriteCanvas.Add(0, null);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fece, BuildingForUI_7[0]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fecd, BuildingForUI_7[7]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fice, BuildingForUI_7[1]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.ficd, BuildingForUI_7[8]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fpce, BuildingForUI_7[2]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fpcd, BuildingForUI_7[9]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fbce, BuildingForUI_7[3]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fbcd, BuildingForUI_7[10]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fclh, BuildingForUI_7[4]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fclb, BuildingForUI_7[11]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fcbh, BuildingForUI_7[5]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fcbb, BuildingForUI_7[12]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fhha, BuildingForUI_7[6]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fhhb, BuildingForUI_7[13]);

                // Nation 7 has seventeen offsets. fahh and fahb take the shared closing values,
                // while fhha and fhhb get values of their own.
                BuildingPosition.Add(0, new Vector3(0.0f, 0.0f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fece, new Vector3(0.151f, -0.129f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fecd, new Vector3(0.147f, -0.058f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fice, new Vector3(0.11f, -0.136f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.ficd, new Vector3(0.107f, -0.117f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fpce, new Vector3(0.133f, -0.206f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fpcd, new Vector3(0.055f, -0.228f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fbce, new Vector3(0.022f, -0.225f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fbcd, new Vector3(0.041f, -0.232f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fclh, new Vector3(0.033f, -0.203f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fclb, new Vector3(0.109f, -0.221f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fcbh, new Vector3(0.109f, -0.201f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fcbb, new Vector3(0.083f, -0.18f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fhha, new Vector3(0.117f, -0.221f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fhhb, new Vector3(0.046f, -0.24f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fahh, new Vector3(0.033f, -0.3f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fahb, new Vector3(0.019f, -0.3f, 0.0f));
                break;

            // Case 8 has the same seven-pair layout as case 7 and reads Building_8 and
            // BuildingForUI_8 up to indices 15 and 13.
            case 8:
                BuildingSprite.Add(0, null);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fece, Building_8[0]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fecd, Building_8[7]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fice, Building_8[1]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.ficd, Building_8[8]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fpce, Building_8[2]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fpcd, Building_8[9]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fbce, Building_8[3]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fbcd, Building_8[10]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fclh, Building_8[4]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fclb, Building_8[11]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fcbh, Building_8[5]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fcbb, Building_8[12]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fhha, Building_8[6]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fhhb, Building_8[13]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fahh, Building_8[14]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fahb, Building_8[15]);

                // As in case 7, the canvas entries run through fhhb at BuildingForUI_8[13].
                BuildingSpriteCanvas.Add(0, null);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fece, BuildingForUI_8[0]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fecd, BuildingForUI_8[7]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fice, BuildingForUI_8[1]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.ficd, BuildingForUI_8[8]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fpce, BuildingForUI_8[2]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fpcd, BuildingForUI_8[9]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fbce, BuildingForUI_8[3]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fbcd, BuildingForUI_8[10]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fclh, BuildingForUI_8[4]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fclb, BuildingForUI_8[11]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fcbh, BuildingForUI_8[5]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fcbb, BuildingForUI_8[12]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fhha, BuildingForUI_8[6]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fhhb, BuildingForUI_8[13]);

                // Nation 8 has seventeen offsets. Three of them, for fcbh, fcbb and fhhb, have a
                // negative x.
                BuildingPosition.Add(0, new Vector3(0.0f, 0.0f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fece, new Vector3(0.041f, -0.081f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fecd, new Vector3(0.132f, -0.103f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fice, new Vector3(0.102f, -0.159f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.ficd, new Vector3(0.18f, -0.12f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fpce, new Vector3(0.077f, -0.176f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fpcd, new Vector3(0.128f, -0.09f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fbce, new Vector3(0.055f, -0.215f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fbcd, new Vector3(0.085f, -0.106f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fclh, new Vector3(0.025f, -0.262f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fclb, new Vector3(0.094f, -0.159f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fcbh, new Vector3(-0.014f, -0.31f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fcbb, new Vector3(-0.026f, -0.205f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fhha, new Vector3(0.041f, -0.245f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fhhb, new Vector3(-0.002f, -0.254f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fahh, new Vector3(0.033f, -0.3f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fahb, new Vector3(0.019f, -0.3f, 0.0f));
                break;

            // Nation 9 goes back to the six-pair layout of cases 2 to 6, with a partner offset of
            // 6 and fhha and fhhb at 12 and 13. The case number says nothing about which layout
            // applies; only the indices written in each case do.
            case 9:
                BuildingSprite.Add(0, null);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fece, Building_9[0]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fecd, Building_9[6]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fice, Building_9[1]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.ficd, Building_9[7]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fpce, Building_9[2]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fpcd, Building_9[8]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fbce, Building_9[3]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fbcd, Building_9[9]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fclh, Building_9[4]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fclb, Building_9[10]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fcbh, Building_9[5]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fcbb, Building_9[11]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fhha, Building_9[12]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fhhb, Building_9[13]);

                // The canvas entries read BuildingForUI_9 up to index 11 and leave out fhha and
                // fhhb.
                BuildingSpriteCanvas.Add(0, null);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fece, BuildingForUI_9[0]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fecd, BuildingForUI_9[6]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fice, BuildingForUI_9[1]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.ficd, BuildingForUI_9[7]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fpce, BuildingForUI_9[2]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fpcd, BuildingForUI_9[8]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fbce, BuildingForUI_9[3]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fbcd, BuildingForUI_9[9]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fclh, BuildingForUI_9[4]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fclb, BuildingForUI_9[10]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fcbh, BuildingForUI_9[5]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fcbb, BuildingForUI_9[11]);

                // Nation 9 has fifteen offsets; fhha and fhhb take the shared closing values.
                BuildingPosition.Add(0, new Vector3(0.0f, 0.0f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fece, new Vector3(0.161f, -0.118f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fecd, new Vector3(0.118f, -0.192f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fice, new Vector3(0.103f, -0.186f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.ficd, new Vector3(0.106f, -0.18f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fpce, new Vector3(0.078f, -0.233f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fpcd, new Vector3(0.069f, -0.168f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fbce, new Vector3(0.06f, -0.186f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fbcd, new Vector3(0.035f, -0.161f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fclh, new Vector3(0.06f, -0.195f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fclb, new Vector3(0.045f, -0.235f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fcbh, new Vector3(0.067f, -0.176f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fcbb, new Vector3(0.03f, -0.235f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fhha, new Vector3(0.033f, -0.3f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fhhb, new Vector3(0.019f, -0.3f, 0.0f));
                break;

            // Case 10 has the seven-pair layout of cases 7 and 8, with fahh and fahb reading
            // Building_10[14] and [15].
            case 10:
                BuildingSprite.Add(0, null);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fece, Building_10[0]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fecd, Building_10[7]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fice, Building_10[1]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.ficd, Building_10[8]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fpce, Building_10[2]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fpcd, Building_10[9]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fbce, Building_10[3]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fbcd, Building_10[10]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fclh, Building_10[4]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fclb, Building_10[11]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fcbh, Building_10[5]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fcbb, Building_10[12]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fhha, Building_10[6]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fhhb, Building_10[13]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fahh, Building_10[14]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fahb, Building_10[15]);

                // BuildingForUI_10 is read up to index 13, so fahh and fahb have no canvas entry.
                BuildingSpriteCanvas.Add(0, null);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fece, BuildingForUI_10[0]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fecd, BuildingForUI_10[7]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fice, BuildingForUI_10[1]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.ficd, BuildingForUI_10[8]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fpce, BuildingForUI_10[2]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fpcd, BuildingForUI_10[9]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fbce, BuildingForUI_10[3]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fbcd, BuildingForUI_10[10]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fclh, BuildingForUI_10[4]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fclb, BuildingForUI_10[11]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fcbh, BuildingForUI_10[5]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fcbb, BuildingForUI_10[12]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fhha, BuildingForUI_10[6]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fhhb, BuildingForUI_10[13]);

                // Nation 10 has seventeen offsets, ending with the shared closing pair.
                BuildingPosition.Add(0, new Vector3(0.0f, 0.0f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fece, new Vector3(0.082f, -0.109f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fecd, new Vector3(0.065f, -0.116f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fice, new Vector3(0.045f, -0.167f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.ficd, new Vector3(0.14f, -0.157f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fpce, new Vector3(0.062f, -0.177f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fpcd, new Vector3(0.147f, -0.109f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fbce, new Vector3(0.099f, -0.229f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fbcd, new Vector3(0.085f, -0.168f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fclh, new Vector3(0.077f, -0.214f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fclb, new Vector3(0.068f, -0.229f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fcbh, new Vector3(0.061f, -0.265f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fcbb, new Vector3(0.108f, -0.249f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fhha, new Vector3(0.054f, -0.225f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fhhb, new Vector3(0.101f, -0.272f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fahh, new Vector3(0.033f, -0.3f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fahb, new Vector3(0.019f, -0.3f, 0.0f));
                break;

            // Case 11 has the seven-pair layout of case 10 and reads Building_11 and
            // BuildingForUI_11.
            case 11:
                BuildingSprite.Add(0, null);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fece, Building_11[0]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fecd, Building_11[7]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fice, Building_11[1]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.ficd, Building_11[8]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fpce, Building_11[2]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fpcd, Building_11[9]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fbce, Building_11[3]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fbcd, Building_11[10]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fclh, Building_11[4]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fclb, Building_11[11]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fcbh, Building_11[5]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fcbb, Building_11[12]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fhha, Building_11[6]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fhhb, Building_11[13]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fahh, Building_11[14]);
                BuildingSprite.Add((int)Define.NationBaseHexaType.fahb, Building_11[15]);

                BuildingSpriteCanvas.Add(0, null);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fece, BuildingForUI_11[0]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fecd, BuildingForUI_11[7]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fice, BuildingForUI_11[1]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.ficd, BuildingForUI_11[8]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fpce, BuildingForUI_11[2]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fpcd, BuildingForUI_11[9]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fbce, BuildingForUI_11[3]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fbcd, BuildingForUI_11[10]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fclh, BuildingForUI_11[4]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fclb, BuildingForUI_11[11]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fcbh, BuildingForUI_11[5]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fcbb, BuildingForUI_11[12]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fhha, BuildingForUI_11[6]);
                BuildingSpriteCanvas.Add((int)Define.NationBaseHexaType.fhhb, BuildingForUI_11[13]);

                // Every offset in this block equals the one for the same key in case 10. They are
                // separate literals, though, so changing one nation's values leaves the other
                // unchanged.
                BuildingPosition.Add(0, new Vector3(0.0f, 0.0f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fece, new Vector3(0.082f, -0.109f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fecd, new Vector3(0.065f, -0.116f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fice, new Vector3(0.045f, -0.167f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.ficd, new Vector3(0.14f, -0.157f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fpce, new Vector3(0.062f, -0.177f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fpcd, new Vector3(0.147f, -0.109f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fbce, new Vector3(0.099f, -0.229f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fbcd, new Vector3(0.085f, -0.168f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fclh, new Vector3(0.077f, -0.214f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fclb, new Vector3(0.068f, -0.229f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fcbh, new Vector3(0.061f, -0.265f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fcbb, new Vector3(0.108f, -0.249f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fhha, new Vector3(0.054f, -0.225f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fhhb, new Vector3(0.101f, -0.272f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fahh, new Vector3(0.033f, -0.3f, 0.0f));
                BuildingPosition.Add((int)Define.NationBaseHexaType.fahb, new Vector3(0.019f, -0.3f, 0.0f));
                break;

            // Any nation outside 0 to 11, including a negative one, ends here. The three
            // dictionaries stay empty from the Clear calls, while the States fields keep the
            // values just written. Any lookup by the indexer, even for key 0, then throws
            // KeyNotFoundException.
            default: break;
        }
    }
}
