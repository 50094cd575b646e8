/*
 * Defines the modes a spelling attempt can run in.
 */
namespace Spelling_Tool
{
    public enum AttemptMode
    {
        None,
        Learning,
        Test
    }
}
