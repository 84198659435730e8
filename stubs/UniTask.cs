// Stand-in for UniTask (Cysharp.Threading.Tasks): the wrapper names its namespace and uses nothing in it.
namespace Cysharp.Threading.Tasks { }
