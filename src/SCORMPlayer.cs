/*
 * Declares an empty class whose parameterless constructor does nothing.
 */
using System.Web;

public class SCORMPlayer
{
    public SCORMPlayer()
    {
    }
}
