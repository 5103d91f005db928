/*
 * Declares an internal configuration class that has no members.
 */
namespace Tiger.app.Configuration
{
    class FormConfig
    {
    

    }


}
