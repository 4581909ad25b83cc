/*
 * Compiles a C# source file in memory at run time and calls one public static method in it by
 * name, returning that method's result. The file is built against System, Windows Forms and
 * SuperNF, so a script can use this library's types. Compile errors, a missing class or method, or
 * an exception from the call are all shown in a message box, and the method then returns null
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.Net.Sockets;
using System.Security;
using Microsoft.Win32;
using System.Windows.Forms;
using System.CodeDom.Compiler;
using Microsoft.CSharp;

namespace SuperNF.Classes
{
    public class Script
    {
        public static object Exec( string arquivo, string classe, string funcao, object[ ] parametros )
        {
            try
            {
                CompilerParameters parametro = new CompilerParameters( );
                parametro.GenerateInMemory = true;
                parametro.TreatWarningsAsErrors = false;
                parametro.GenerateExecutable = false;
                parametro.CompilerOptions = "/optimize";
                string[ ] referencedAssemblies = { "System.dll", "System.Windows.Forms.dll", "SuperNF.dll" };

                parametro.ReferencedAssemblies.AddRange( referencedAssemblies );

                CompilerResults results =
                    new CSharpCodeProvider( ).CompileAssemblyFromFile( parametro, arquivo );

                if ( results.Errors.HasErrors )
                {
                    string erro = "";

                    // Every compiler error goes on its own line, so the message box lists them all
                    // at once.
                    foreach ( CompilerError error in results.Errors )
                    {
                        erro += error.ToString( ) + Environment.NewLine;
                    }
                    throw new Exception( erro );
                }

                Module modulo = results.CompiledAssembly.GetModules( )[ 0 ];
                if ( modulo != null )
                {
                    // classe must be the full type name including its namespace.
                    Type mt = modulo.GetType( classe );
                    if ( mt != null )
                    {
                        MethodInfo metodo = mt.GetMethod( funcao );
                        if ( metodo != null )
                        {
                            // The null target requires funcao to be static. An exception inside
                            // the script arrives wrapped in TargetInvocationException, so the box
                            // shows the wrapper's message.
                            return metodo.Invoke( null, parametros );
                        }
                        else
                        {
                            throw new Exception( "Função não encontrada." );
                        }
                    }
                    else
                    {
                        throw new Exception( "Classe não encontrada." );
                    }
                }
                else
                {
                    throw new Exception( "Módulo não encontrado." );
                }
            }
            catch ( Exception ex )
            {
                MessageBox.Show( String.Format( "Erro ao executar script.\n{0}", ex.Message ) );
                return null;
            }
        }
    }
}
