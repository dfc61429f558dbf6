/*
 * Declares an internal class with only an empty constructor.
 */
namespace 投资担保
{
    class goutExcel
    {
        public goutExcel() { }
    }
}
