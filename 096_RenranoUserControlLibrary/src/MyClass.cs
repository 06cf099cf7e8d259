/*
 * Declares an empty public class whose constructor does nothing.
 */
namespace Renrano.UserControlLibrary
{
    public class MyClass
    {
        public MyClass()
        {

        }
    }
}
