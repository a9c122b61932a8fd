// Stand-in for the host's file adapter message context property, which cannot be had here: the name
// under which the host's send side writes a message.
namespace FILE {
    public sealed class ReceivedFileName {
    }
}
