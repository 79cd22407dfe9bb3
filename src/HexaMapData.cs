/*
 * Holds the hex board as a grid of cells indexed row then column, together with a queue of pieces
 * waiting to be placed and a pair of undo stacks. InitMapData builds a fresh grid, then refills it
 * from PlayerPrefs or a fixed tutorial layout. SaveData writes the grid and queue back as text.
 * During play, callers refill the queue (CreateNextHexa and the other creators) and place it on
 * random empty cells (AddNextHexa). They merge groups of four or more equal touching pieces
 * (CombineHexa), and may snapshot or restore the board (PushUndoStack, PopUndoStack). Most reads
 * and writes also depend on the static game mode and stage held in States.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class HexaMapData
{
    /// <summary>
    /// Indexed [y, x], that is [row, column]. PopUndoStack replaces the whole array, so a reference
    /// to it taken before an undo keeps pointing at the discarded board.
    /// </summary>
    public SimpleHexa[,] hexaMap;
    /// <summary>
    /// Pieces waiting to go on the board. CreateNextHexa, CreateNextHexaForStart and
    /// CreateTutorialNextHexa fill it; AddNextHexa places them and then empties it.
    /// </summary>
    private List<SimpleHexa> nextHexa;
    /// <summary>
    /// Undo snapshots. PushUndoStack pushes this stack and nextHexaStack together, and PopUndoStack
    /// pops both, so the two stay paired entry for entry.
    /// </summary>
    private Stack<SimpleHexa[,]> hexaMapStack;
    private Stack<List<SimpleHexa>> nextHexaStack;
    private int _CURRENT_X_COUNT;
    private int _CURRENT_Y_COUNT;
    /// <summary>
    /// Half and a tenth of the cell count. Convert.ToInt32 rounds to the nearest integer with ties
    /// to even, so a 9 by 7 board (63 cells) gives 32 here and 6 below.
    /// </summary>
    private int _STANDARD_COUNT_50;
    private int _STANDARD_COUNT_10;
    
    /// <summary>
    /// Only GetEmptyHexaCount writes this flag, so it is stale until that method next runs after a
    /// board change.
    /// </summary>
    public bool IsFullMap;

    /// <summary>
    /// Allocates nothing; every other member uses arrays that only InitMapData creates, so
    /// InitMapData must run first.
    /// </summary>
    public HexaMapData()
    {
       
    }

    //HexaMapData 초기화
    public void InitMapData(int xCount, int yCount)
    {
        _CURRENT_X_COUNT = xCount;
        _CURRENT_Y_COUNT = yCount;
        // 63 * 0.5 = 31.5 rounds to 32 and 63 * 0.1 = 6.3 rounds to 6.
        _STANDARD_COUNT_50 = System.Convert.ToInt32(_CURRENT_Y_COUNT * _CURRENT_X_COUNT * 0.5);
        _STANDARD_COUNT_10 = System.Convert.ToInt32(_CURRENT_Y_COUNT * _CURRENT_X_COUNT * 0.1);

        // The first dimension is the row count (yCount) and the second the column count (xCount),
        // matching the [y, x] indexing used everywhere else.
        hexaMap = new SimpleHexa[_CURRENT_Y_COUNT, _CURRENT_X_COUNT];
        nextHexa = new List<SimpleHexa>();
        hexaMapStack = new Stack<SimpleHexa[,]>();
        nextHexaStack = new Stack<List<SimpleHexa>>();

        //HexaMap 생성
        for (int r = 0; r < _CURRENT_Y_COUNT; r++)
        {
            for (int c = 0; c < _CURRENT_X_COUNT; c++)
            {
                // Column index goes first and row index second, so each cell is built with its own
                // x and y.
                hexaMap[r, c] = SimpleHexa.Create(c, r);
            }
        }

        //모드가 Rank일 경우 
        if (States._GAME_MODE == StatesAges.MODE_RANK)
        {
            //저장했던 데이터가 존재할 경우
            if (States._IS_SAVED_RANK_MODE == States.VALUE_TRUE)
            {
                // In rank mode a save is restored only when its flag says one exists; otherwise
                // the freshly created cells stay as they are.
                LoadHexaMapData();
            }
        } //Tour모드
        else
        {
            //저장했던 데이터가 존재할 경우
            if (States._IS_SAVED_TOUR_MODE == States.VALUE_TRUE)
            {
                // The tutorial layout is only reached in the non-rank branch, and only when there
                // is no tour save.
                LoadHexaMapData();
            } //튜토리얼인 경우 
            else if (States._IS_TUTORIAL)
            {
                LoadTutorialHexaMapData();
            }
        }
    }

    //맵 데이터 초기화
    public void ClearMapData()
    {
        // Every cell except those in the lock state is reset to empty, so locked cells survive a
        // clear.
        for (int r = 0; r < _CURRENT_Y_COUNT; r++)
        {
            for (int c = 0; c < _CURRENT_X_COUNT; c++)
            {
                //멈춤 돌이 아닐 경우만 데이터 초기화
                if (hexaMap[r, c].state != StatesAges._HEXA_STATE_LOCK)
                {
                    hexaMap[r, c].state = StatesAges._HEXA_STATE_EMPTY;
                    hexaMap[r, c].value = StatesAges._HEXA_VALUE_EMPTY;
                }
            }
        }
    }

    //데이터 저장
    public void SaveData()
    {
        // The board becomes one string of "row,column,state,value" entries in row-major order,
        // joined by '|' with no trailing separator. A 2 by 2 board gives
        // "0,0,s,v|0,1,s,v|1,0,s,v|1,1,s,v".
        string hexSaveData = string.Empty;
        string nextSaveData = string.Empty;

        //RankMode 일 경우
        if (States._GAME_MODE == StatesAges.MODE_RANK)
        {
            // The saved flag is set before the PlayerPrefs writes below, so the stored flag value
            // is always the true value.
            States._IS_SAVED_RANK_MODE = States.VALUE_TRUE;
        } //TourMode 일 경우
        else
        {
            States._IS_SAVED_TOUR_MODE = States.VALUE_TRUE;
        }

        //HexaMap을 1차원 Text로 변경
        for (int r = 0; r < _CURRENT_Y_COUNT; r++)
        {
            for (int c = 0; c < _CURRENT_X_COUNT; c++)
            {
                // The row index comes before the column index, which is the order LoadHexaMapData
                // reads back as its first and second fields.
                hexSaveData += (r + "," + c + "," + hexaMap[r, c].state + "," + hexaMap[r, c].value);

                //마지막 데이터가 아닐 경우
                if (r != _CURRENT_Y_COUNT - 1 || c != _CURRENT_X_COUNT - 1)
                {
                    hexSaveData += "|";
                }
            }
        }

        //nextHexaList를 1차원 Text로 변경
        for (int idx = 0; idx < nextHexa.Count; idx++)
        {
            // Queue entries use the same four fields, with y before x, and the same '|' joining.
            nextSaveData += (nextHexa[idx].y + "," + nextHexa[idx].x + "," + nextHexa[idx].state + "," + nextHexa[idx].value);
            //마지막 데이터가 아닐 경우
            if (idx != nextHexa.Count - 1)
            {
                nextSaveData += "|";
            }
        }

        //RankMode인 경우 저장
        if (States._GAME_MODE == StatesAges.MODE_RANK)
        {
            // Rank and tour modes keep separate keys, so saving one mode leaves the other mode's
            // save untouched.
            PlayerPrefs.SetString("SaveDataBaseRank", hexSaveData);
            PlayerPrefs.SetString("SaveDataNextRank", nextSaveData);
            PlayerPrefs.SetInt("isSavedRank", States._IS_SAVED_RANK_MODE);
            PlayerPrefs.SetInt("CurrentScoreRank", States._CURRENT_RANK_SCORE);
        } //TourMode인 경우 저장
        else
        {
            PlayerPrefs.SetString("SaveDataBase", hexSaveData);
            PlayerPrefs.SetString("SaveDataNext", nextSaveData);
            PlayerPrefs.SetInt("isSaved", States._IS_SAVED_TOUR_MODE);
            PlayerPrefs.SetInt("CurrentScore", States._CURRENT_TOUR_SCORE);
        }

        // The mode is stored under one shared key whichever branch ran, and PlayerPrefs.Save
        // flushes all writes to disk.
        PlayerPrefs.SetInt("GameMode", States._GAME_MODE);
        PlayerPrefs.Save();
    }

    //저장된 HexaMapData 를 Parsing해서 셋팅
    public void LoadHexaMapData()
    {
        string hexDataKey;
        string hexDataStackKey;

        string nextDataKey;
        string nextDataStackKey;
        // Cells whose saved value is above this limit are emptied during the load.
        int limitHexaValue = 0;

        //RankMode 일 경우
        if (States._GAME_MODE == StatesAges.MODE_RANK)
        {
            // Each mode reads its own board, queue and undo-stack keys, mirroring the keys
            // SaveData writes.
            hexDataKey = "SaveDataBaseRank";
            hexDataStackKey = "SaveDataBaseStackRank";
            nextDataKey = "SaveDataNextRank";
            nextDataStackKey = "SaveDataNextStackRank";
            //A까지의 Button을 여는 LimitHexaValue값 
            limitHexaValue = StatesAgesRankMode.LIMIT_HEXA_VALUE_B[States._CURRENT_RANK_STAGE];
        } //TourMode 일 경우
        else
        {
            hexDataKey = "SaveDataBase";
            hexDataStackKey = "SaveDataBaseStack";
            nextDataKey = "SaveDataNext";
            nextDataStackKey = "SaveDataNextStack";
            //A까지의 Button을 여는 LimitHexaValue값
            limitHexaValue = StatesAges.LIMIT_HEXA_VALUE_B[States._CURRENT_TOUR_STAGE];
        }

        // PlayerPrefs.GetString returns an empty string for a missing key. Splitting that gives
        // one empty entry, which the board loop below treats as no save.
        string[] splitEachHex = PlayerPrefs.GetString(hexDataKey).Split('|');
        // The undo-stack strings hold one board snapshot per line; inside each line, entries use
        // the same '|' and ',' format as the main board.
        string[] splitEachHexStack = PlayerPrefs.GetString(hexDataStackKey).Split('\n');

        string[] splitEachNext = PlayerPrefs.GetString(nextDataKey).Split('|');
        string[] splitEachNextStack = PlayerPrefs.GetString(nextDataStackKey).Split('\n');

        //각각의 HexasData를 "," 을 기준으로 나눠서 데이터 셋팅
        foreach (string hexData in splitEachHex)
        {
            // An empty entry, or one without exactly four fields, marks the save as absent and
            // stops parsing. Cells parsed before that point keep their loaded values.
            string[] splitHex = hexData.Split(',');

            //해당 Data가 없을 경우 
            if (hexData.Equals(string.Empty) || splitHex.Length != 4)
            {
                if (States._GAME_MODE == StatesAges.MODE_RANK)
                {
                    States._IS_SAVED_RANK_MODE = States.VALUE_FALSE;
                }
                else
                {
                    States._IS_SAVED_TOUR_MODE = States.VALUE_FALSE;
                }
                break;
            }

            // The first field is the row (first array index) and the second the column, as
            // SaveData wrote them.
            int colum = System.Convert.ToInt32(splitHex[0]);
            int row = System.Convert.ToInt32(splitHex[1]);
            int hexValue = System.Convert.ToInt32(splitHex[3]);

            hexaMap[colum, row].y = colum;
            hexaMap[colum, row].x = row;
            hexaMap[colum, row].state = System.Convert.ToInt32(splitHex[2]);

            //A까지의 Button을 여는 LimitHexaValue보다 클 경우 빈 Hexa 처리
            if (limitHexaValue + 1 > hexValue)
                hexaMap[colum, row].value = hexValue;
            else
            {
                // Reached when hexValue exceeds limitHexaValue. For example, with a limit of 64, a
                // saved 64 is kept and a saved 256 becomes an empty cell.
                hexaMap[colum, row].value = StatesAges._HEXA_VALUE_EMPTY;
                hexaMap[colum, row].state = StatesAges._HEXA_STATE_EMPTY;
            }
        }

        // Snapshots are walked from the last line back to the first, so after pushing, the first
        // line ends up on top of the stack. The first empty line stops the walk.
        hexaMapStack.Clear();
        //각각의 HexasData Stack을 "|" & "," 을 기준으로 나눠서 데이터셋팅
        for (int idx = splitEachHexStack.Length - 1; idx >= 0; idx--)
        {
            //해당 Data가 없을 경우 
            if (splitEachHexStack[idx].Equals(string.Empty))
            {
                break;
            }

            string[] splitStas = splitEachHexStack[idx].Split('|');
            //Push할 Map 정보 
            SimpleHexa[,] stackBoardArr = new SimpleHexa[_CURRENT_Y_COUNT, _CURRENT_X_COUNT];

            foreach (string stackHexData in splitStas)
            {
                string[] splitStacHex = stackHexData.Split(',');

                int colum = System.Convert.ToInt32(splitStacHex[0]);
                int row = System.Convert.ToInt32(splitStacHex[1]);

                // CreateForLoad receives the second field (column) before the first (row), then
                // state and value. Stack entries are not checked for having four fields.
                stackBoardArr[colum, row] = SimpleHexa.CreateForLoad(
                    row,
                    colum,
                    System.Convert.ToInt32(splitStacHex[2]),
                    System.Convert.ToInt32(splitStacHex[3]));
            }
            // Cells that the snapshot line did not list stay null in this array.
            hexaMapStack.Push(stackBoardArr);
        }


        // The queue is rebuilt from scratch, and parsing stops at the first empty entry.
        nextHexa.Clear();
        //각각의 NextData를 "|"을 기준으로 나눠서 데이터 셋팅
        foreach (string nextData in splitEachNext)
        {
            //해당 Data가 없을 경우 
            if (nextData.Equals(string.Empty))
            {
                break;
            }
            string[] splitEach = nextData.Split(',');

            // Any entry without exactly four fields throws away everything parsed so far. The
            // queue is then regenerated randomly from the current stage tables.
            if (splitEach.Length == 4)
            {
                int colum = System.Convert.ToInt32(splitEach[0]);
                int row = System.Convert.ToInt32(splitEach[1]);

                nextHexa.Add(SimpleHexa.CreateForLoad(
                    row,
                    colum,
                    System.Convert.ToInt32(splitEach[2]),
                    System.Convert.ToInt32(splitEach[3])
                    ));
             }
            else
            {
                nextHexa.Clear();
                CreateNextHexa();
                break;
            }
        }

        //각각의 NextDataStack을 "|"을 기준으로 나눠서 데이터 셋팅
        for (int idx = splitEachNextStack.Length - 1; idx >= 0; idx--)
        {
            //해당 Data가 없을 경우 
            if (splitEachNextStack[idx].Equals(string.Empty))
            {
                break;
            }

            string[] splitNext = splitEachNextStack[idx].Split('|');
            List<SimpleHexa> stackNextArr = new List<SimpleHexa>();

            foreach (string stackNextData in splitNext)
            {
                string[] splitNextHex = stackNextData.Split(',');
               
                int colum = System.Convert.ToInt32(splitNextHex[0]);
                int row = System.Convert.ToInt32(splitNextHex[1]);
           
                stackNextArr.Add(SimpleHexa.CreateForLoad(
                    row,
                    colum,
                    System.Convert.ToInt32(splitNextHex[2]),
                    System.Convert.ToInt32(splitNextHex[3])));
                    
            }

            // These snapshots are pushed onto nextHexaStack without clearing it first, in the same
            // last-to-first order as the board snapshots.
            nextHexaStack.Push(stackNextArr);
        }
    }

    //튜토리얼 데이터를 셋팅
    public void LoadTutorialHexaMapData()
    {
        // Fixed tutorial pieces at [row, column] positions. The largest indices used are row 5 and
        // column 6, so the board needs at least 6 rows and 7 columns. Only state and value are
        // set; all other cells stay as InitMapData created them.
        hexaMap[1, 1].state = StatesAges._HEXA_STATE_NORMAL;
        hexaMap[1, 1].value = StatesAges._HEXA_VALUE_INDEX_2;

        hexaMap[2, 0].state = StatesAges._HEXA_STATE_NORMAL;
        hexaMap[2, 0].value = StatesAges._HEXA_VALUE_INDEX_2;

        hexaMap[2, 1].state = StatesAges._HEXA_STATE_NORMAL;
        hexaMap[2, 1].value = StatesAges._HEXA_VALUE_INDEX_2;

        hexaMap[0, 2].state = StatesAges._HEXA_STATE_NORMAL;
        hexaMap[0, 2].value = StatesAges._HEXA_VALUE_INDEX_8;

        hexaMap[1, 3].state = StatesAges._HEXA_STATE_NORMAL;
        hexaMap[1, 3].value = StatesAges._HEXA_VALUE_INDEX_8;

        hexaMap[0, 4].state = StatesAges._HEXA_STATE_NORMAL;
        hexaMap[0, 4].value = StatesAges._HEXA_VALUE_INDEX_8;

        hexaMap[3, 6].state = StatesAges._HEXA_STATE_NORMAL;
        hexaMap[3, 6].value = StatesAges._HEXA_VALUE_INDEX_1;

        hexaMap[4, 5].state = StatesAges._HEXA_STATE_NORMAL;
        hexaMap[4, 5].value = StatesAges._HEXA_VALUE_INDEX_1;

        hexaMap[5, 5].state = StatesAges._HEXA_STATE_NORMAL;
        hexaMap[5, 5].value = StatesAges._HEXA_VALUE_INDEX_1;

        hexaMap[5, 1].state = StatesAges._HEXA_STATE_NORMAL;
        hexaMap[5, 1].value = StatesAges._HEXA_VALUE_INDEX_4;

        hexaMap[5, 2].state = StatesAges._HEXA_STATE_NORMAL;
        hexaMap[5, 2].value = StatesAges._HEXA_VALUE_INDEX_4;

        hexaMap[4, 3].state = StatesAges._HEXA_STATE_NORMAL;
        hexaMap[4, 3].value = StatesAges._HEXA_VALUE_INDEX_1;

        hexaMap[2, 3].state = StatesAges._HEXA_STATE_NORMAL;
        hexaMap[2, 3].value = StatesAges._HEXA_VALUE_INDEX_2;
    }

    //Hexa 데이터 옮기기
    public void MoveHexaData(SimpleHexa start, SimpleHexa desti)
    {
        // The start cell's contents are copied to desti and then start is emptied. If start and
        // desti are the same cell, that cell ends up empty.
        hexaMap[desti.y, desti.x].state = hexaMap[start.y, start.x].state;
        hexaMap[desti.y, desti.x].value = hexaMap[start.y, start.x].value;

        hexaMap[start.y, start.x].state = StatesAges._HEXA_STATE_EMPTY;
        hexaMap[start.y, start.x].value = StatesAges._HEXA_VALUE_INDEX_0;
    }

    //Hexa 갱신
    public void UpgradeHexa(SimpleHexa targetHexa)
    {
        // Only the value is multiplied by four; the state is left alone and no upper limit is
        // checked.
        hexaMap[targetHexa.y, targetHexa.x].value = hexaMap[targetHexa.y, targetHexa.x].value * 4;
    }

    //Hexa 맞교환
    public void SwapHexa(SimpleHexa inputHexa, SimpleHexa targetHexa)
    {
        // The target's old contents are cloned first because the target cell is overwritten before
        // the input cell is written. Swapping a cell with itself leaves it unchanged.
        SimpleHexa tempHexa = hexaMap[targetHexa.y, targetHexa.x].Clone();

        hexaMap[targetHexa.y, targetHexa.x].state = hexaMap[inputHexa.y, inputHexa.x].state;
        hexaMap[targetHexa.y, targetHexa.x].value = hexaMap[inputHexa.y, inputHexa.x].value;

        hexaMap[inputHexa.y, inputHexa.x].state = tempHexa.state;
        hexaMap[inputHexa.y, inputHexa.x].value = tempHexa.value;
    }

    //Hexa의 병합여부를 체크
    public bool IsCombineHexa(SimpleHexa inputHexa)
    {
        // Uses the same group search as CombineHexa but changes nothing on the board, so it can
        // test whether a merge would happen.
        bool combine = false;
        bool overlap = false;
        List<SimpleHexa> targetHexa = new List<SimpleHexa>();
        List<SimpleHexa> combineList = new List<SimpleHexa>();
     
        targetHexa.Clear();
        combineList.Clear();
        

        //TutorialMode 인 경우 
        if (States._GAME_MODE == StatesAges.MODE_TUTORIAL)
        {
            //같은 값이 4개 있다면 확인하지 않는 예외사항 
            if (inputHexa.value == States._LIMIT_HEXA_VALUE_A || inputHexa.value == States._LIMIT_HEXA_VALUE_B)
                return combine;
        }

        //좌우 3,4,4,3 의 Hexa들을 리스트에 셋팅 후 셋팅된 리스트의 Hexa들의 좌우까지 체크하고
        //그전에 셋팅된 리스트의 Hexa들과 비교해서 겹치지 않다면 셋팅처리
        GetConnectHexa(inputHexa, ref combineList);
        // combineList.Count is read again on each pass, so cells added during the loop are
        // expanded too; this is a breadth-first flood fill over touching cells of equal value.
        // targetHexa is never cleared, so it piles up results, and the overlap check against
        // combineList is what keeps entries unique.
        for (int indx = 0; indx < combineList.Count; indx++)
        {
            GetConnectHexa(combineList[indx], ref targetHexa);

            foreach (SimpleHexa tmp in targetHexa)
            {
                overlap = false;

                foreach (SimpleHexa tmpCheck in combineList)
                {
                    if (tmpCheck.x == tmp.x && tmpCheck.y == tmp.y)
                    {
                        overlap = true;
                        break;
                    }
                }

                if (overlap)
                    continue;

                // The input cell itself is added when a neighbour finds it, provided its board
                // cell is non-empty and holds inputHexa.value. A ring of three neighbours plus the
                // input therefore gives a count of 4.
                combineList.Add(tmp.Clone());
            }
        }

        //리스트에 셋팅된 값이 4개 이상일 경우 
        if (combineList.Count > 3)
        {
            // Four or more cells, the input usually included, count as a combine.
            combine = true;
        }


        return combine;
    }

    /// <summary>
    /// Finds the group the same way IsCombineHexa does, then performs the merge. It sets
    /// combineList to the group, overCombine to true for groups of five or more, and
    /// inputHexa.value to the merged value.
    /// </summary>
    public bool CombineHexa(ref SimpleHexa inputHexa, ref List<SimpleHexa> combineList, ref bool overCombine)
    {
        bool combine = false;
        bool overlap = false;
        // overCombine is reset at the start, so it reads false after any early return or a failed
        // combine.
        overCombine = false;
        List<SimpleHexa> targetHexa = new List<SimpleHexa>();

        targetHexa.Clear();
        // The caller's list is cleared, so after a failed combine it holds only whatever group was
        // found, fewer than four cells.
        combineList.Clear();


        //TutorialMode 인 경우 
        if (States._GAME_MODE == StatesAges.MODE_TUTORIAL)
        {
            //같은 값이 4개 있다면 확인하지 않는 예외사항 
            if (inputHexa.value == States._LIMIT_HEXA_VALUE_A || inputHexa.value == States._LIMIT_HEXA_VALUE_B)
                return combine;
        }

        //좌우 3,4,4,3 의 Hexa들을 리스트에 셋팅 후 셋팅된 리스트의 Hexa들의 좌우까지 체크하고
        //그전에 셋팅된 리스트의 Hexa들과 비교해서 겹치지 않다면 셋팅처리
        GetConnectHexa(inputHexa, ref combineList);
        // Same flood fill as in IsCombineHexa; see the comments there.
        for (int indx = 0; indx < combineList.Count; indx++)
        {
            GetConnectHexa(combineList[indx], ref targetHexa);

            foreach (SimpleHexa tmp in targetHexa)
            {
                overlap = false;

                foreach (SimpleHexa tmpCheck in combineList)
                {
                    if (tmpCheck.x == tmp.x && tmpCheck.y == tmp.y)
                    {
                        overlap = true;
                        break;
                    }
                }

                if (overlap)
                    continue;

                combineList.Add(tmp.Clone());
            }
        }

        //리스트에 셋팅된 값이 4개 이상일 경우 
        if (combineList.Count > 3)
        {
            foreach (SimpleHexa tmp in combineList)
            {
                //체크하는 Hex는 업그레이드까지 진행
                if (inputHexa.y == tmp.y && inputHexa.x == tmp.x)
                    continue;

                //CheckHexa가 아닌 좌우 셋팅된 Hexa들은 Value = -1 , state = 0 처리
                hexaMap[tmp.y, tmp.x].state = StatesAges._HEXA_STATE_EMPTY;
                // Every group member except the input cell is emptied. The input cell keeps its
                // value so it can be upgraded below.
                hexaMap[tmp.y, tmp.x].value = StatesAges._HEXA_VALUE_EMPTY;
            }

            // The score is the pre-upgrade value times the group size. For value 2 and 4 cells
            // that is 8; an active double-score cool time adds another 8, and table 1 adds 8 more,
            // for 24 in total.
            int score = (hexaMap[inputHexa.y, inputHexa.x].value *combineList.Count);
            //Double ScoreCoolTimeItem
            if (States._CURRENT_DOUBLE_SOCRE_COOL_TIME == true)
            {
                score += (hexaMap[inputHexa.y, inputHexa.x].value *combineList.Count);
            }

            //Table Item
            if (States._CURRENT_TABLE == 1)
            {            
                score += (hexaMap[inputHexa.y, inputHexa.x].value *combineList.Count);
            }

            if (States._GAME_MODE == StatesAges.MODE_RANK)
            {
                // Only _UPDATE_SCORE is written here; the current rank or tour score stays
                // unchanged.
                States._UPDATE_SCORE = (States._CURRENT_RANK_SCORE + score);
            } 
            else
            {
                States._UPDATE_SCORE = (States._CURRENT_TOUR_SCORE + score);
            }
            //마지막으로 선택한 Hexa의 값을 4배로 셋팅
            if (hexaMap[inputHexa.y, inputHexa.x].value == States._LIMIT_HEXA_VALUE_A || 
                hexaMap[inputHexa.y, inputHexa.x].value == States._LIMIT_HEXA_VALUE_B)
            {
                // When the cell already holds either limit value, the quadrupled value goes only
                // to inputHexa and the board cell is emptied. The merged piece therefore leaves
                // the board instead of staying on it.
                inputHexa.value = hexaMap[inputHexa.y, inputHexa.x].value * 4;

                hexaMap[inputHexa.y, inputHexa.x].state = StatesAges._HEXA_STATE_EMPTY;
                hexaMap[inputHexa.y, inputHexa.x].value = StatesAges._HEXA_VALUE_EMPTY;
            }
            else
            {
                // The usual case: the board cell is quadrupled and inputHexa mirrors it, so the
                // caller sees the new value.
                hexaMap[inputHexa.y, inputHexa.x].value = hexaMap[inputHexa.y, inputHexa.x].value * 4;
                inputHexa.value = hexaMap[inputHexa.y, inputHexa.x].value;
            }

            if (combineList.Count > 4)
            {
                // Groups larger than four set overCombine; exactly four does not.
                overCombine = true;
            }
            combine = true;
        }

        //Empty Hexa 갯수 셋팅
        GetEmptyHexaCount();
        // The GetEmptyHexaCount call just before this refreshes IsFullMap after the cells were
        // cleared. The tutorial early return skips that refresh.
        return combine;
    }

    //다음 Hexa들을 Board에 추가
    public bool AddNextHexa(ref List<SimpleHexa> next)
    {
        // Places each queued piece on a random empty cell. The caller's next list gets a clone of
        // every placed cell, in queue order.
        bool add = false;
        int pointHexa = 0;
        int count = 0;
        int loopCount = 0;

        next.Clear();

        for (int idx = 0; idx < nextHexa.Count; idx++)
        {
            //현재 셋팅되어 있지 않은 Hexa를 가져옴
            count = GetEmptyHexaCount();
            loopCount = 0;

            //Board에 더이상 추가는 불가능 
            if (count == 0)
                break;

            //셋팅된 Hexa Count를 범위로 랜덤으로 셋팅 
            pointHexa = UnityEngine.Random.Range(0, count);

            // The pointHexa-th empty cell in row-major order is chosen. With 3 empty cells and
            // pointHexa 2, the third empty cell found is used. The empty count is taken again for
            // every piece because each placement fills one cell.
            bool placed = false;
            for (int colum = 0; colum < _CURRENT_Y_COUNT && !placed; colum++)
            {
                for (int row = 0; row < _CURRENT_X_COUNT; row++)
                {
                    if (hexaMap[colum, row].IsEmptyHexa())
                    {
                        if (pointHexa == loopCount)
                        {
                            hexaMap[colum, row].state = StatesAges._HEXA_STATE_NORMAL;

                            hexaMap[colum, row].value = nextHexa[idx].value;

                            next.Add(hexaMap[colum, row].Clone());

                            add = true;
                            placed = true;
                            break;
                        }
                        loopCount++;
                    }
                }
            }
        }
        // The queue is emptied even when the board fills up before every piece is placed, so the
        // unplaced pieces are dropped.
        nextHexa.Clear();

        //HexaList의 Empty Hexa를 셋팅
        GetEmptyHexaCount();
        return add;
    }

    //Hexa 존재 여부 
    public bool IsExistHexa(int x, int y)
    {
        // Arguments come as (x, y) but the array is indexed [y, x]. There is no bounds check, so
        // coordinates outside the grid throw IndexOutOfRangeException.
        return hexaMap[y, x].IsNotEmptyHexa();
    }

    //미리 셋팅된 다음 Hexa값을 LIST형태로 가져옴
    public List<SimpleHexa> GetNextHexa()
    {
        // Returns the live list, not a copy, so changes the caller makes alter the queue itself.
        return nextHexa;
    }

    //튜토리얼 Next Hexa셋팅
    public void CreateTutorialNextHexa()
    {
        // Five fixed pieces are appended without clearing, so any pieces already queued stay in
        // front of them.
        SetNextHexaCount();
        nextHexa.Add(SimpleHexa.CreateNext(StatesAges._HEXA_VALUE_INDEX_1));
        nextHexa.Add(SimpleHexa.CreateNext(StatesAges._HEXA_VALUE_INDEX_2));
        nextHexa.Add(SimpleHexa.CreateNext(StatesAges._HEXA_VALUE_INDEX_4));
        nextHexa.Add(SimpleHexa.CreateNext(StatesAges._HEXA_VALUE_INDEX_8));
        nextHexa.Add(SimpleHexa.CreateNext(StatesAges._HEXA_VALUE_INDEX_1));
    }

    //다음 Hexa 셋팅
    public void CreateNextHexa()
    {
        // Sets the shared next-piece count to the stage minimum even though the count actually
        // used below may be the maximum.
        SetNextHexaCount();

        int value = StatesAges._HEXA_VALUE_INDEX_1;
        int nextHexaCount = nextHexa.Count;
        int minNextHexaCount = 0;
        int maxNextHexaCount = 0;
        int nextHexaValueCount = 0;

        //RankMode
        if (States._GAME_MODE == StatesAges.MODE_RANK)
        {
            //단계별 다음 나오는 Hexa갯수 최대최소값 호출 
            minNextHexaCount = StatesAgesRankMode.NEXT_HEXA_COUNT_MIN[States._CURRENT_RANK_STAGE];
            maxNextHexaCount = StatesAgesRankMode.NEXT_HEXA_COUNT_MAX[States._CURRENT_RANK_STAGE];

            //단계별 다음 나오는 Hexa Max 값 호출 
            nextHexaValueCount = StatesAgesRankMode.NEXT_HEXA_VALUE_COUNT_A[States._CURRENT_RANK_STAGE];
        } //TourMode 
        else
        {
            //단계별 다음 나오는 Hexa갯수 최대최소값 호출 
            minNextHexaCount = StatesAges.NEXT_HEXA_COUNT_MIN[States._CURRENT_TOUR_STAGE];
            maxNextHexaCount = StatesAges.NEXT_HEXA_COUNT_MAX[States._CURRENT_TOUR_STAGE];

            //단계별 다음 나오는 Hexa Max 값 호출
            nextHexaValueCount = StatesAges.NEXT_HEXA_VALUE_COUNT_A[States._CURRENT_TOUR_STAGE];
        }

        //다음에 나올 Hexa갯수를 범위값중에 랜덤으로 호출 
        int pointCount = minNextHexaCount;

        // When the stage allows a range, the count is either the minimum or the maximum, each with
        // even odds, and never a value in between. Random.Range with integers excludes its upper
        // bound, so Range(0, 2) returns 0 or 1.
        if (maxNextHexaCount > minNextHexaCount)
        {
            if (UnityEngine.Random.Range(0, 2) == 0)
                pointCount = minNextHexaCount;
            else
                pointCount = maxNextHexaCount;
        } 

        //다음 Hexa갯수와 셋팅된 Hexa List 갯수 비교
        if (pointCount > nextHexaCount)
        {
            // Only the missing pieces are generated. With 2 already queued and a target of 4, two
            // are appended and the first two are kept.
            for (int idx = 0; idx < (pointCount - nextHexaCount); idx++)
            {
                if (nextHexaValueCount == 1)
                {   
                    // Gives 1 or 2, because the upper bound is exclusive.
                    value = UnityEngine.Random.Range(1, 3);
                }
                else
                {
                    // Gives 1 to 4, and a 3 is replaced by _HEXA_VALUE_INDEX_8.
                    value = UnityEngine.Random.Range(1, 5);

                    if (value == 3 )
                        value = StatesAges._HEXA_VALUE_INDEX_8;
                }
                nextHexa.Add(SimpleHexa.CreateNext(value));
            }
        } 
        else
        {
            // Trims from the end down to the target. With 5 queued and a target of 3, indices 4
            // and 3 are removed.
            for(int idx = (nextHexaCount - 1); idx >= pointCount; idx--)
            {
                nextHexa.RemoveAt(idx);
            }
        }

    }

    //최초 값을 셋팅
    public void CreateNextHexaForStart()
    {
        // Always builds exactly five pieces from an emptied queue, whatever the stage's count
        // range, and does not touch the shared next-piece count.
        int value = StatesAges._HEXA_VALUE_INDEX_1;
        int nextHexaValueCount = 0;

        //RankMode
        if (States._GAME_MODE == StatesAges.MODE_RANK)
        {

            //해당 단계의 그 보여지는 갯수
            nextHexaValueCount = StatesAgesRankMode.NEXT_HEXA_VALUE_COUNT_A[States._CURRENT_RANK_STAGE];
        } //TourMode 
        else
        {
           
            //해당 단계의 그 보여지는 갯수
            nextHexaValueCount = StatesAges.NEXT_HEXA_VALUE_COUNT_A[States._CURRENT_TOUR_STAGE];
        }
        nextHexa.Clear();

        for (int idx = 0; idx < 5; idx++)
        {
            if (nextHexaValueCount == 1)
            {
                value = UnityEngine.Random.Range(1, 3);
            }
            else
            {
                value = UnityEngine.Random.Range(1, 5);

                if (value == 3)
                    value = StatesAges._HEXA_VALUE_INDEX_8;
            }

            nextHexa.Add(SimpleHexa.CreateNext(value));
        }
    }

    //다음 Hexa 갯수 셋팅
    private void SetNextHexaCount()
    {
        //RankMode
        if (States._GAME_MODE == StatesAges.MODE_RANK)
        {
            // Rank and tour modes read separate per-stage tables, indexed by the current stage of
            // that mode.
            States._NEXT_HEXA_COUNT = StatesAgesRankMode.NEXT_HEXA_COUNT_MIN[States._CURRENT_RANK_STAGE];
        }
        else
        {
            States._NEXT_HEXA_COUNT = StatesAges.NEXT_HEXA_COUNT_MIN[States._CURRENT_TOUR_STAGE];
        }
    }

    //셋팅되지 않은 Hexa들을 셋팅
    public int GetEmptyHexaCount()
    {
        // Counts cells that IsEmptyHexa accepts, and as a side effect sets IsFullMap to whether
        // that count is zero. Several methods call this just to refresh the flag.
        int emptyHex = 0;
        IsFullMap = false;

        for (int colum = 0; colum < _CURRENT_Y_COUNT; colum++)
        {
            for (int row = 0; row < _CURRENT_X_COUNT; row++)
            {
                if (hexaMap[colum, row].IsEmptyHexa())
                {
                    emptyHex++;
                }
            }
        }

        if (emptyHex == 0)
            IsFullMap = true;
        return emptyHex;
    }

    //Clear Stage 체크
    public bool IsClearStage()
    {
        // The stage counts as cleared only when one cell holds limit value A and some cell holds
        // limit value B, anywhere on the board.
        bool checkA = false;
        bool checkB = false;

        for (int colum = 0; colum < _CURRENT_Y_COUNT; colum++)
        {
            for (int row = 0; row < _CURRENT_X_COUNT; row++)
            {
                if (hexaMap[colum, row].value == States._LIMIT_HEXA_VALUE_A)
                {
                    checkA = true;
                }
                else if (hexaMap[colum, row].value == States._LIMIT_HEXA_VALUE_B)
                {
                    checkB = true;
                }
            }
        }

        //제한된 값에 다다를 경우
        if (checkA && checkB)
        {
            return true;
        }

        return false;
    }

    //셋팅되어있는 Hexa 갯수를 파악 
    public int GetExistHexaCount()
    {
        // Counts cells that IsNotEmptyHexa accepts; DeleteHexa uses this as its range for random
        // picks.
        int hexCount = 0;

        for (int colum = 0; colum < _CURRENT_Y_COUNT; colum++)
        {
            for (int row = 0; row < _CURRENT_X_COUNT; row++)
            {
                if (hexaMap[colum, row].IsNotEmptyHexa())
                {
                    hexCount++;
                }
            }
        }
        return hexCount;
    }

    //미리 셋팅된 Hexa를 replcement시킬 Count값
    public int GetUpdatableHexa(ref List<SimpleHexa> updatableHexaList)
    {
        // Splits the occupied cells by IsUpdatableHexa. This method collects clones of the cells
        // that pass, and GetNonUpgradeableHexa collects the rest, so the two counts add up to
        // GetExistHexaCount.
        int hexCount = 0;

        updatableHexaList.Clear();

        //전체 Hexa를 돌아서 셋팅된 Hexa체크
        for (int colum = 0; colum < _CURRENT_Y_COUNT; colum++)
        {
            for (int row = 0; row < _CURRENT_X_COUNT; row++)
            {
                if (hexaMap[colum, row].IsNotEmptyHexa() && IsUpdatableHexa(hexaMap[colum, row].value))
                {
                    updatableHexaList.Add(hexaMap[colum, row].Clone());

                    hexCount++;
                }
            }
        }

        return hexCount;
    }

    //안보이게 셋팅될 Hexa를 replcement시킬 Count값
    public int GetNonUpgradeableHexa(ref List<SimpleHexa> NonUpdatableHexaList)
    {
        // Complement of GetUpdatableHexa: occupied cells whose upgraded value is not open for the
        // current stage.
        int hexCount = 0;

        NonUpdatableHexaList.Clear();

        //전체 Hexa를 돌아서 셋팅된 Hexa체크
        for (int colum = 0; colum < _CURRENT_Y_COUNT; colum++)
        {
            for (int row = 0; row < _CURRENT_X_COUNT; row++)
            {
                if (hexaMap[colum, row].IsNotEmptyHexa() && !IsUpdatableHexa(hexaMap[colum, row].value))
                {
                    NonUpdatableHexaList.Add(hexaMap[colum, row].Clone());

                    hexCount++;
                }
            }
        }

        return hexCount;
    }

    //셋팅된 Hexa의 값들
    public int GetExistHexa(ref List<SimpleHexa> existHexaList)
    {
        // Clones of all occupied cells in row-major order, with the count returned as well.
        int hexCount = 0;

        existHexaList.Clear();

        //전체 Hexa를 돌아서 셋팅된 Hexa체크
        for (int colum = 0; colum < _CURRENT_Y_COUNT; colum++)
        {
            for (int row = 0; row < _CURRENT_X_COUNT; row++)
            {
                if (hexaMap[colum, row].IsNotEmptyHexa())
                {
                    existHexaList.Add(hexaMap[colum, row].Clone());

                    hexCount++;
                }
            }
        }

        return hexCount;
    }

    //셋팅 되지 않은 값들의 Hexa들
    public int GetEmptyHexa(ref List<SimpleHexa> emptyHexaList)
    {
        // Clones of all empty cells in row-major order, with the count returned as well.
        int hexCount = 0;

        emptyHexaList.Clear();

        //전체 Hexa를 돌아서 셋팅되지 않은 Hexa들 체크
        for (int colum = 0; colum < _CURRENT_Y_COUNT; colum++)
        {
            for (int row = 0; row < _CURRENT_X_COUNT; row++)
            {
                if (hexaMap[colum, row].IsEmptyHexa())
                {
                    emptyHexaList.Add(hexaMap[colum, row].Clone());

                    hexCount++;
                }
            }
        }

        return hexCount;
    }

    //좌우계산(x가 짝수인지 홀수인지에 따라 위아래 이웃이 달라짐)
    private void GetConnectHexa(SimpleHexa pHexa, ref List<SimpleHexa> hexaList)
    {
        // Collects clones of the up-to-six neighbours that are occupied and hold pHexa.value,
        // appending them to hexaList without clearing it. Columns are offset by parity. An odd
        // column touches row y-1 at x-1, x and x+1, then x-1 and x+1 on its own row, and only x on
        // row y+1. An even column touches only x on row y-1, x-1 and x+1 on its own row, and x-1,
        // x and x+1 on row y+1.
        int posX = pHexa.x;
        int addX = posX + 1;
        int minusX = posX - 1;
        int posY = pHexa.y;
        int addY = posY + 1;
        int minusY = posY - 1;
        bool isOddX = true;

        // C#'s % gives 0 for even x, including 0, so column 0 takes the even layout.
        if (posX % 2 == 0)
        {
            isOddX = false;
        }

        // Each direction checks its row or column bound first, so edge cells simply get fewer
        // neighbours and never index outside the array.
        if (minusY > -1)
        {
            if (isOddX)// posX % 2 == 1
            {
                if (minusX > -1 && hexaMap[minusY, minusX].IsNotEmptyHexa() &&
                    hexaMap[minusY, minusX].value == pHexa.value)
                {
                    hexaList.Add(hexaMap[minusY, minusX].Clone());
                }

                if (addX < _CURRENT_X_COUNT && hexaMap[minusY, addX].IsNotEmptyHexa() &&
                    hexaMap[minusY, addX].value == pHexa.value)
                {
                    hexaList.Add(hexaMap[minusY, addX].Clone());
                }
            }

            if (hexaMap[minusY, posX].IsNotEmptyHexa() &&
                    hexaMap[minusY, posX].value == pHexa.value)
            {
                hexaList.Add(hexaMap[minusY, posX].Clone());
            }
        }

        // The same-row neighbours at x-1 and x+1 are checked for every column, whatever its
        // parity.
        if (minusX > -1 && hexaMap[posY, minusX].IsNotEmptyHexa() &&
                    hexaMap[posY, minusX].value == pHexa.value)
        {
            hexaList.Add(hexaMap[posY, minusX].Clone());
        }

        if (addX < _CURRENT_X_COUNT && hexaMap[posY, addX].IsNotEmptyHexa() &&
            hexaMap[posY, addX].value == pHexa.value)
        {
            hexaList.Add(hexaMap[posY, addX].Clone());
        }

        // For even columns the diagonal neighbours sit on the row below, the mirror of the
        // odd-column case above.
        if (addY < _CURRENT_Y_COUNT)
        {
            if (!isOddX)//posX % 2 ==0
            {
                if (minusX > -1 && hexaMap[addY, minusX].IsNotEmptyHexa() &&
                    hexaMap[addY, minusX].value == pHexa.value)
                {
                    hexaList.Add(hexaMap[addY, minusX].Clone());
                }

                if (addX < _CURRENT_X_COUNT && hexaMap[addY, addX].IsNotEmptyHexa() &&
                    hexaMap[addY, addX].value == pHexa.value)
                {
                    hexaList.Add(hexaMap[addY, addX].Clone());
                }
            }

            if (hexaMap[addY, posX].IsNotEmptyHexa() &&
                    hexaMap[addY, posX].value == pHexa.value)
            {
                hexaList.Add(hexaMap[addY, posX].Clone());
            }
        }
    }

    //Hex의 이웃 Hex들(비어있는 Hex)
    public void GetNeighbor(HexaNode pNode, ref List<HexaNode> hexaList)
    {
        // Same offset-column geometry as GetConnectHexa, but it collects empty neighbours as new
        // nodes made with x first and y second. It appends to hexaList without clearing it.
        int posX = pNode.x;
        int addX = posX + 1;
        int minusX = posX - 1;
        int posY = pNode.y;
        int addY = posY + 1;
        int minusY = posY - 1;
        bool isOddX = true;

        if (posX % 2 == 0)
        {
            isOddX = false;
        }

        if (minusY > -1)
        {
            if (isOddX)// posX % 2 == 1
            {
                if (minusX > -1 && hexaMap[minusY, minusX].IsEmptyHexa())
                {
                    hexaList.Add(HexaNode.Create(minusX, minusY));
                }

                if (addX < _CURRENT_X_COUNT && hexaMap[minusY, addX].IsEmptyHexa())
                {
                    hexaList.Add(HexaNode.Create(addX, minusY));
                }
            }

            if (hexaMap[minusY, posX].IsEmptyHexa())
            {
                hexaList.Add(HexaNode.Create(posX, minusY));
            }
        }

        if (minusX > -1 && hexaMap[posY, minusX].IsEmptyHexa())
        {
            hexaList.Add(HexaNode.Create(minusX, posY));
        }

        if (addX < _CURRENT_X_COUNT && hexaMap[posY, addX].IsEmptyHexa())
        {
            hexaList.Add(HexaNode.Create(addX, posY));
        }

        if (addY < _CURRENT_Y_COUNT)
        {
            if (!isOddX)//posX % 2 ==0
            {
                if (minusX > -1 && hexaMap[addY, minusX].IsEmptyHexa())
                {
                    hexaList.Add(HexaNode.Create(minusX, addY));
                }

                if (addX < _CURRENT_X_COUNT && hexaMap[addY, addX].IsEmptyHexa())
                {
                    hexaList.Add(HexaNode.Create(addX, addY));
                }
            }

            if (hexaMap[addY, posX].IsEmptyHexa())
            {
                hexaList.Add(HexaNode.Create(posX, addY));
            }
        }
    }

    //이전값을 가져오는 Stack초기화
    public void ClearUndoStack()
    {
        // Only the board stack is cleared; nextHexaStack keeps its entries.
        hexaMapStack.Clear();
    }

    //이전값을 가져오는 Stack에 이전의 Board값 셋팅
    public void PushUndoStack()
    {
        // Each cell and queued piece is cloned, so later moves on the live board do not change the
        // snapshot.
        SimpleHexa[,] setValue = new SimpleHexa[_CURRENT_Y_COUNT, _CURRENT_X_COUNT];
        List<SimpleHexa> nextList = new List<SimpleHexa>();

        for (int colum = 0; colum < _CURRENT_Y_COUNT; colum++)
        {
            for (int row = 0; row < _CURRENT_X_COUNT; row++)
            {
                setValue[colum, row] = hexaMap[colum, row].Clone();
            }
        }

        foreach (SimpleHexa tmp in nextHexa)
        {
            nextList.Add(tmp.Clone());
        }
        // The queue and the board are pushed together; PopUndoStack relies on both stacks having
        // an entry.
        nextHexaStack.Push(nextList);
        hexaMapStack.Push(setValue);
    }

    /// <summary>
    /// Empties one cell by position. The value becomes _HEXA_VALUE_INDEX_0, as in MoveHexaData and
    /// DeleteHexa.
    /// </summary>
    public void DeleteSelectHexs(SimpleHexa delHexa)
    {
        hexaMap[delHexa.y, delHexa.x].state = StatesAges._HEXA_STATE_EMPTY;
        hexaMap[delHexa.y, delHexa.x].value = StatesAges._HEXA_VALUE_INDEX_0;
    }

    //특정 Hex를 특정 갯수만큼 삭제
    public bool DeleteHexa(int num, ref List<SimpleHexa> delHexa)
    {
        // Removes num randomly chosen occupied cells and returns their clones. When fewer than num
        // cells are occupied it changes nothing and returns false. A num of 0 returns true with
        // nothing removed.
        bool del = false;
        int count = GetExistHexaCount();
        int pointHexa = 0;
        int loopCount = 0;

        delHexa.Clear();

        if (count >= num)
        {
            for (int idx = 0; idx < num; idx++)
            {
                //현재 셋팅되어 있는 Hexa를 가져옴
                count = GetExistHexaCount();

                //셋팅된 Hexa Count를 범위로 랜덤으로 셋팅 
                pointHexa = UnityEngine.Random.Range(0, count);
                // The occupied count is taken again for each deletion, and the pointHexa-th
                // occupied cell in row-major order is removed, just as AddNextHexa picks empty
                // cells.
                loopCount = 0;

                bool deleted = false;
                for (int colum = 0; colum < _CURRENT_Y_COUNT && !deleted; colum++)
                {
                    for (int row = 0; row < _CURRENT_X_COUNT; row++)
                    {
                        if (hexaMap[colum, row].IsNotEmptyHexa())
                        {
                            if (pointHexa == loopCount)
                            {
                                delHexa.Add(hexaMap[colum, row].Clone());
                                hexaMap[colum, row].state = StatesAges._HEXA_STATE_EMPTY;
                                hexaMap[colum, row].value = StatesAges._HEXA_VALUE_INDEX_0;
                                deleted = true;
                                break;
                            }
                            loopCount++;
                        }
                    }
                }
            }
            del = true;
        }

        return del;
    }

    //특정한 Hex를 요청한 Hex리스트만큼 셋팅
    public void AddHexaList(List<SimpleHexa> addList)
    {
        // Each listed position is overwritten with the normal state and the listed value, whatever
        // the cell held before.
        for (int idx = 0; idx < addList.Count; idx++)
        {
            hexaMap[addList[idx].y, addList[idx].x].state = StatesAges._HEXA_STATE_NORMAL;
            hexaMap[addList[idx].y, addList[idx].x].value = addList[idx].value;
        }
    }

    //이전값을 가져오는 Stack에서 데이터 Pop처리
    public void PopUndoStack(ref List<SimpleHexa> addHexa, ref List<SimpleHexa> delHexa)
    {
        // The current board is kept so it can be compared cell by cell with the restored one.
        // Stack.Pop throws InvalidOperationException when a stack is empty, so callers should
        // check GetUndoStackCount first.
        SimpleHexa[,] temp = hexaMap;
        hexaMap = hexaMapStack.Pop();
        nextHexa = nextHexaStack.Pop();

        addHexa.Clear();
        delHexa.Clear();

        for (int colum = 0; colum < _CURRENT_Y_COUNT; colum++)
        {
            for (int row = 0; row < _CURRENT_X_COUNT; row++)
            {
                //값의 변화가 있는 Hex
                if (temp[colum, row].value != hexaMap[colum, row].value)
                {
                    // Only values are compared. Cells that are locked in the restored board are
                    // skipped even when their values differ.
                    if (hexaMap[colum, row].IsLockHexa())
                    {
                        continue;
                    }

                    //Board에서 삭제되는 Hex
                    if (hexaMap[colum, row].IsEmptyHexa())
                    {
                        // Empty in the restored board but different before, so the view must
                        // remove it. Anything else that changed goes to addHexa as a piece to
                        // redraw.
                        delHexa.Add(hexaMap[colum, row].Clone());
                    } //Board에 추가되는 Hex
                    else
                    {
                        addHexa.Add(hexaMap[colum, row].Clone());
                    }
                }
            }
        }
    }

    //이전값을 가져오는 Stack의 갯수
    public int GetUndoStackCount()
    {
        // Reports the board stack only; nextHexaStack is not counted.
        return hexaMapStack.Count;
    }

    //빈 Hex중에 랜덤하게 Hex 가져오기
    public bool GetRandomHexaAmongEmptyHexa(ref SimpleHexa retHexa)
    {
        // Picks a uniformly random empty cell in row-major order and returns false when there is
        // none. The target index comes from GetEmptyHexaCount, which also refreshes IsFullMap.
        bool condition = false;
        int emptyCount = GetEmptyHexaCount();

        if (emptyCount != 0)
        {
            int loopCount = 0;
            int pointHexa = UnityEngine.Random.Range(0, emptyCount);

            for (int colum = 0; colum < _CURRENT_Y_COUNT && !condition; colum++)
            {
                for (int row = 0; row < _CURRENT_X_COUNT; row++)
                {
                    //돌이 있는 자리는 
                    if (hexaMap[colum, row].IsLockHexa())
                    {
                        // Locked cells are skipped before the empty test, so they are never
                        // returned.
                        continue;
                    }

                    if (hexaMap[colum, row].IsEmptyHexa())
                    {
                        if (pointHexa == loopCount)
                        {
                            retHexa = hexaMap[colum, row].Clone();
                            condition = true;
                            break;
                        }

                        loopCount++;
                    }
                }
            }
        }

        return condition;
    }

    //inputHex와 가까운 빈 Hex 가져오기
    public bool GetCloseHexaAmongEmptyHexa(SimpleHexa inputHexa, ref SimpleHexa retHexa)
    {
        bool condition = false;
        // The distance is the sum of the row and column index differences, not a hex-step
        // distance. Starting at 500 means a cell 500 or more away is never chosen.
        int minValue = 500;
        int distanceX = 0;
        int distanceY = 0;

        if (GetEmptyHexaCount() != 0)
        {
            for (int colum = 0; colum < _CURRENT_Y_COUNT; colum++)
            {
                for (int row = 0; row < _CURRENT_X_COUNT; row++)
                {
                    if (inputHexa.y == colum && inputHexa.x == row)
                        continue;

                    //돌이 있는 자리는 
                    if (hexaMap[colum, row].IsLockHexa())
                    {
                        continue;
                    }

                    if (hexaMap[colum, row].IsEmptyHexa())
                    {
                        distanceY = inputHexa.y - colum;
                        distanceX = inputHexa.x - row;

                        if (distanceY < 0)
                            distanceY *= -1;

                        if (distanceX < 0)
                            distanceX *= -1;

                        // The strict less-than keeps the first cell found in row-major order on
                        // ties. For input at row 2, column 3, an empty cell at row 1, column 1
                        // scores 1 + 2 = 3.
                        if (distanceY + distanceX < minValue)
                        {
                            minValue = distanceY + distanceX;
                            retHexa = hexaMap[colum, row].Clone();
                            condition = true;
                        }
                    }
                }
            }
        }

        return condition;
    }

    //value가 갱신 가능한 Hex인지 체크
    bool IsUpdatableHexa(int value)
    {
        // Finds which building index the value would reach after one upgrade, then looks up
        // whether that index is open for the current stage.
        int index = 0;
        bool isOpenBuild = false;

        // The value is quadrupled first, and index counts halvings until the value reaches 0. For
        // value 1: 4 becomes 2 (index 1), then 1 (index 2), then 0, so index is 2. For value 4,
        // index is 4. A value of 0 or less gives index 0.
        value *= 4;
        //Point 설정
        while (true)
        {
            value /= 2;

            if (value <= 0)
            {
                break;
            }
            index++;
        }

        //갱신된 값의 건물이 없으면 (BUILDING_NUMBER 밖) 갱신 불가
        if (index >= LanguageData.BUILDING_NUMBER.Length)
        {
            // Indices beyond the building table mean no further building exists, so such a piece
            // is never upgradable.
            return false;
        }

        //RankMode
        if (States._GAME_MODE == StatesAges.MODE_RANK)
        {

            // A per-mode table indexed by stage and building index decides the result.
            isOpenBuild = StatesAgesRankMode.IS_OPEN_BUILD[States._CURRENT_RANK_STAGE, index];
        } //TourMode 
        else
        {

            isOpenBuild = StatesAges.IS_OPEN_BUILD[States._CURRENT_TOUR_STAGE, index];
        }

        return isOpenBuild;
    }

}
