/*
 * An empty internal class in Tool.Models, with no members.
 */
namespace Tool.Models
{
    class Jdlm
    {
    }
}
