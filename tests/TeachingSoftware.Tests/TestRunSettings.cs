// The tests share process-wide state (Serilog's global logger, the simulator's ports, the CPU that the
// virtual slave machine's construction spins on), so they run one class at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
