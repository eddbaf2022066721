namespace Mono.WebKit { }
