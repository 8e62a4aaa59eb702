// Stand-in for the YaSa plug-in: MenuManager names only its namespace, so one placeholder type lets `using YaSa;` compile.
namespace YaSa
{
    public static class Placeholder { }
}
