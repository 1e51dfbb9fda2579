using Xunit;

// GDI+ text under Mono (libgdiplus and pango) is not thread-safe: the tests run one at a time.
[assembly: CollectionBehavior(CollectionBehavior.CollectionPerAssembly)]
