/*
 * Implementers provide a static New method that creates a TDerived from a TSelf.
 */
namespace Shared.Common.Models;

public interface IFactory<TSelf, TDerived> where TDerived : IFactory<TSelf, TDerived>
{
    static abstract TDerived New(TSelf self);
}
