/*
 * Three run states with fixed values 0, 1 and 2.
 */
namespace DemoWpfClient
{
    enum NCMStatus
    {
        NotStarted = 0,
        Running = 1,
        Completed = 2,
    }
}
