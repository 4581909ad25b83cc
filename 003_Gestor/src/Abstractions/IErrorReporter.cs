/*
 * Contract for recording an exception with context text and optional key-value data, returning a
 * string.
 */
using System;
using System.Collections.Generic;

namespace Gestor.Abstractions;

public interface IErrorReporter
{
    string Capturar(Exception excecao, string contexto, IDictionary<string, string> dados = null);
}
