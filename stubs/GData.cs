// Stand-in for the Google GData client library, which no registry serves here.
// src/SybeVio/ExportContainer.cs imports these namespaces and calls none of their members, so they stay empty.
namespace Google.GData.Client {
}
namespace Google.GData.Contacts {
}
namespace Google.GData.Extensions {
}
