#nullable enable

using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components.Server.Circuits;
using Microsoft.Extensions.Logging;
using TeachingSoftware.Services._76_FunctionCommon.Page;

namespace TeachingSoftware.Services._76_FunctionCommon.CircuitId
{
    public class CircuitIdCircuitHandler : CircuitHandler
    {
        private readonly ILogger<CircuitIdCircuitHandler> _logger;
        private readonly CircuitIdProvider _circuitIdProvider;

        public CircuitIdCircuitHandler(ILogger<CircuitIdCircuitHandler> logger, CircuitIdProvider circuitIdProvider)
        {
            _logger = logger;
            _circuitIdProvider = circuitIdProvider;
        }

        public override Task OnCircuitOpenedAsync(Circuit circuit, CancellationToken cancellationToken)
        {
            // The provider holds one id at a time; opening a circuit overwrites any earlier value.
            _circuitIdProvider.CircuitId = circuit.Id;
            return base.OnCircuitOpenedAsync(circuit, cancellationToken);
        }

        public override Task OnCircuitClosedAsync(Circuit circuit, CancellationToken cancellationToken)
        {
            // After close, CircuitId is null, so readers must handle null.
            _circuitIdProvider.CircuitId = null;
            return base.OnCircuitClosedAsync(circuit, cancellationToken);
        }
    }
}
