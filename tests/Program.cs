using Xunit.Runner.InProc.SystemConsole;

// Entry point of the test exe in place of xunit's generated one: ConsoleRunner.Run queues a
// thread-pool watchdog as it returns, and under Mono that work item can abort the runtime's
// shutdown (SIGABRT) after every test has passed. EntryPoint runs the same tests without it.
internal static class Program
{
    private static int Main(string[] args)
    {
        using (var runner = new ConsoleRunner(args))
        {
            return runner.EntryPoint().GetAwaiter().GetResult();
        }
    }
}
