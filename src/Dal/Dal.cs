namespace CarManager.Dal
{
}
