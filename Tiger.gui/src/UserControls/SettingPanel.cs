namespace Tiger.gui.UserControls
{
}
