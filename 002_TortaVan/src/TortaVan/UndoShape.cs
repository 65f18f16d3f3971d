/*
 * Plain data holder of a LabelShape, StackPos, MultiLevel and UndoType; no behaviour.
 */
namespace TortaVan
{
    public class UndoShape
    {
        public LabelShape Field;
        public int StackPos;
        public int MultiLevel;

        public UndoType TypeUndo;

        public UndoShape()
        {
        }
    }
}
