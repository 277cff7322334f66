namespace VideoEditingSDKLib
{
}
