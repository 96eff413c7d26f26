namespace GameUtil
{
}
