using System.Collections.Generic;

namespace PromoEngine.Fidelity.Tooling
{
    /// <summary>
    /// The ModalSource CRM's card reply, deserialized from JSON by key name.
    /// </summary>
    public class ModalSourceResponse
    {
        public string saldopuntivirtuale { get; set; }
        public string fidelityStatus { get; set; }
        public List<string> warnings { get; set; }
    }
}
