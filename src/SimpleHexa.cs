/*
 * One cell of the board: its place (x column, y row), its state (empty, normal, lock) and its
 * value. Next cells have no place until AddNextHexa drops them on the board.
 */
public class SimpleHexa
{
    public int x;
    public int y;
    public int state;
    public int value;

    //빈 Hexa 생성
    public static SimpleHexa Create(int x, int y)
    {
        return CreateForLoad(x, y, StatesAges._HEXA_STATE_EMPTY, StatesAges._HEXA_VALUE_EMPTY);
    }

    //저장된 값으로 Hexa 생성
    public static SimpleHexa CreateForLoad(int x, int y, int state, int value)
    {
        SimpleHexa hexa = new SimpleHexa();
        hexa.x = x;
        hexa.y = y;
        hexa.state = state;
        hexa.value = value;
        return hexa;
    }

    //다음 Hexa 생성 (위치 없음)
    public static SimpleHexa CreateNext(int value)
    {
        return CreateForLoad(-1, -1, StatesAges._HEXA_STATE_NORMAL, value);
    }

    public SimpleHexa Clone()
    {
        return CreateForLoad(x, y, state, value);
    }

    public bool IsEmptyHexa()
    {
        return state == StatesAges._HEXA_STATE_EMPTY;
    }

    public bool IsNotEmptyHexa()
    {
        return state == StatesAges._HEXA_STATE_NORMAL;
    }

    public bool IsLockHexa()
    {
        return state == StatesAges._HEXA_STATE_LOCK;
    }
}
