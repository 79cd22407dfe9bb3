/*
 * A place on the board, for the path search over empty cells.
 */
public class HexaNode
{
    public int x;
    public int y;

    public static HexaNode Create(int x, int y)
    {
        HexaNode node = new HexaNode();
        node.x = x;
        node.y = y;
        return node;
    }
}
