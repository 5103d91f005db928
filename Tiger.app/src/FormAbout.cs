namespace Tiger.app
{
    /// <summary>
    /// Help › About outside OEM mode: the same name, version, company, website, device version
    /// and serial as FormAboutOem, which is the only About form the tree holds.
    /// </summary>
    public class FormAbout : FormAboutOem
    {
    }
}
