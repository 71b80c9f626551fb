namespace Calranex.Fenvezo
{
}
