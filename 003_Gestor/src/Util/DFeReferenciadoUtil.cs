using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Gestor.Ferramentas
{
    public static class DFeReferenciadoUtil
    {
        public const int FinalidadeDevolucao = 4;
        public const int FinalidadeNotaCredito = 5;
        public const int FinalidadeNotaDebito = 6;
        public const int TamanhoChaveAcesso = 44;
        public const int NumeroItemMinimo = 1;
        public const int NumeroItemMaximo = 990;

        // A SEFAZ rejeita devolução (finalidade 4) sem nenhum documento fiscal referenciado
        // (cStat 321) — e a numeração da NF-e já foi consumida nesse ponto. O aviso de UI
        // impede o envio inadvertido.
        public const string AvisoDevolucaoSemReferencia =
            "Esta NF-e de devolução (finalidade 4) será transmitida SEM nenhum documento fiscal referenciado:" + "\n" +
            "" + "\n" +
            "    - nenhuma NF-e referenciada no cabeçalho (aba \"Documentos referenciados\");" + "\n" +
            "    - nenhum item com chave de acesso e sequência preenchidas (botão \"Referenciar itens\")." + "\n" +
            "" + "\n" +
            "A SEFAZ rejeita esse cenário (cStat 321 - \"NF-e de devolução de mercadoria não possui documento fiscal referenciado\"), e a numeração já terá sido consumida." + "\n" +
            "" + "\n" +
            "Transmitir mesmo assim?";

        public static int ExtrairFinalidade(string finalidade)
        {
            int finalidadeNumerica;
            if (string.IsNullOrWhiteSpace(finalidade))
            {
                return 0;
            }

            // Only the first character after trimming is parsed, so "4 - Devolução" gives 4 and
            // "10" gives 1. A null, empty or blank string, or a first character that is not a
            // digit, yields 0.
            if (int.TryParse(finalidade.Trim().Substring(0, 1), out finalidadeNumerica))
            {
                return finalidadeNumerica;
            }

            return 0;
        }

        // cStat 781 da SEFAZ: NF-e de devolução (finalidade 4) e nota de débito referenciada em
        // NF-e devem informar a chave de acesso e a sequência de cada item de origem.
        public static bool FinalidadeExigeReferenciaPorItem(int finalidade, int tipoNotaDebito)
        {
            if (finalidade == FinalidadeNotaDebito)
            {
                // 1 = mercadoria, 2 = outros débitos.
                return tipoNotaDebito != 0 && tipoNotaDebito != 2;
            }

            // Every purpose other than 6 falls through here, and only 4 returns true.
            return finalidade == FinalidadeDevolucao;
        }

        // Devolução e notas de crédito e débito (4, 5 e 6) aceitam chave de acesso e sequência por item.
        public static bool FinalidadePermiteReferenciaPorItem(int finalidade)
        {
            return finalidade == FinalidadeDevolucao
                || finalidade == FinalidadeNotaCredito
                || finalidade == FinalidadeNotaDebito;
        }

        public static string NormalizarChaveAcesso(string chaveAcesso)
        {
            StringBuilder somenteDigitos;
            string entrada;
            int indice;
            char caractere;

            if (string.IsNullOrWhiteSpace(chaveAcesso))
            {
                return string.Empty;
            }

            // Capacity is the input length, because the result can never be longer than the input.
            somenteDigitos = new StringBuilder(chaveAcesso.Length);
            entrada = chaveAcesso;
            for (indice = 0; indice < entrada.Length; indice++)
            {
                caractere = entrada[indice];
                if (char.IsDigit(caractere))
                {
                    somenteDigitos.Append(caractere);
                }
            }

            return somenteDigitos.ToString();
        }

        public static bool ChaveAcessoValida(string chaveAcesso)
        {
            string somenteDigitos;
            string modelo;

            // Separators are stripped first, so a masked key with spaces or dots still counts when
            // it has 44 digits.
            somenteDigitos = NormalizarChaveAcesso(chaveAcesso);
            if (somenteDigitos.Length != TamanhoChaveAcesso)
            {
                return false;
            }

            if (!somenteDigitos.All(char.IsDigit))
            {
                return false;
            }

            // Digits at offsets 20 and 21 of the 44-digit key hold the document model. Only 55 and
            // 65 are accepted.
            modelo = somenteDigitos.Substring(20, 2);
            return modelo == "55" || modelo == "65";
        }

        public static bool NumeroItemReferenciadoValido(int numeroItem)
        {
            // The accepted range is 1 to 990, inclusive at both ends.
            return numeroItem >= NumeroItemMinimo && numeroItem <= NumeroItemMaximo;
        }

        // Referência completa é chave de acesso + sequência do item. Só chave, só sequência ou os dois nulos representam referência incompleta.
        public static bool ReferenciaCompleta(string chaveAcesso, int numeroItem)
        {
            // Only presence is checked here, not the key format or the item range.
            return !string.IsNullOrEmpty(chaveAcesso) && numeroItem > 0;
        }

        // Para finalidade 5/6 a chave depende do tipo da nota de complementação: mercadoria exige chave por item,
        // outros débitos não usam referência por item e aceitam chave de acesso nula ou preenchida indevidamente.
        public static bool ItemEmiteReferenciaPorItem(int finalidade, int tipoNotaDebito, string chaveAcesso, int numeroItem)
        {
            if (FinalidadeExigeReferenciaPorItem(finalidade, tipoNotaDebito))
            {
                // When a per-item reference is required, a key alone is enough to emit it, even if
                // the sequence is still 0.
                return !string.IsNullOrEmpty(chaveAcesso);
            }

            if (FinalidadePermiteReferenciaPorItem(finalidade))
            {
                // Sem exigência por item, só a referência completa é emitida.
                return ReferenciaCompleta(chaveAcesso, numeroItem);
            }

            return false;
        }

        // Quando algum item emite referência própria, ela prevalece sobre o grupo refNFe do cabeçalho.
        public static bool ReferenciaPorItemPrevaleceSobreCabecalho(int finalidade, int tipoNotaDebito, IEnumerable<ReferenciaPorItem> itens)
        {
            // A null list counts as no item emitting, so the header reference is kept.
            if (itens == null)
            {
                return false;
            }

            // Null entries are skipped rather than failing the whole check.
            return itens.Any(item => item != null && ItemEmiteReferenciaPorItem(
                finalidade,
                tipoNotaDebito,
                item.ChaveAcesso,
                item.NumeroItem));
        }

        public class ReferenciaPorItem
        {
            public string ChaveAcesso { get; set; }
            public int NumeroItem { get; set; }
        }

        // cStat 321 da SEFAZ: NF-e de devolução de mercadoria (finalidade 4) deve referenciar pelo menos uma NF-e de origem.
        // Vale cabeçalho nfRef ou item com referência completa.
        public static bool DevolucaoSemDocumentoReferenciado(int finalidade, int documentosReferenciadosNoCabecalho, int itensComReferenciaCompleta)
        {
            if (finalidade != FinalidadeDevolucao)
            {
                return false;
            }

            // Zero or negative counts both mean no reference. A single header document or a single
            // complete item is enough to clear the warning.
            return documentosReferenciadosNoCabecalho <= 0 && itensComReferenciaCompleta <= 0;
        }

        public class ItemReferencia
        {
            public int ProdutoId { get; set; }
            public decimal ValorUnitario { get; set; }
            public int Sequencia { get; set; }
        }

        // Cada item de origem atende um item do destino uma única vez. O destino prefere o item de
        // origem com o mesmo ProdutoId e a mesma sequência; o preferido é consumido. Sem ele, cai em
        // qualquer item ainda não consumido com o mesmo ProdutoId. Um item sem par fica com sequência 0.
        // Retorna uma sequência por item do destino, na mesma ordem.
        public static int[] ResolverPosicoesOrigem(IList<ItemReferencia> itensOrigem, IList<ItemReferencia> itensDestino)
        {
            int[] posicoes;
            List<ItemReferencia> origens;
            bool[] consumidas;
            int indiceDestino;
            int indiceOrigem;
            int indiceBusca;

            if (itensDestino == null)
            {
                // A null destination gives an empty array, because there are no positions to
                // report.
                return new int[0];
            }

            posicoes = new int[itensDestino.Count];
            if (itensOrigem == null || itensOrigem.Count == 0)
            {
                // With no origin items, every destination keeps sequence 0.
                return posicoes;
            }

            // Null origins are dropped, and origins are sorted by sequence. This makes the
            // fallback pass pick the lowest unconsumed sequence for a product.
            origens = itensOrigem.Where(item => item != null).OrderBy(item => item.Sequencia).ToList();
            consumidas = new bool[origens.Count];

            for (indiceDestino = 0; indiceDestino < itensDestino.Count; indiceDestino++)
            {
                ItemReferencia destino = itensDestino[indiceDestino];
                if (destino == null)
                {
                    continue;
                }

                // Duplicate origins with the same product and sequence are walked in order until
                // an unconsumed one is found.
                indiceOrigem = origens.FindIndex(origem => origem.ProdutoId == destino.ProdutoId && origem.Sequencia == destino.Sequencia);
                while (indiceOrigem >= 0 && consumidas[indiceOrigem] == true)
                {
                    indiceOrigem = origens.FindIndex(indiceOrigem + 1, origem => origem.ProdutoId == destino.ProdutoId && origem.Sequencia == destino.Sequencia);
                }

                // A destination left at 0 here is retried in the fallback pass below.
                if (indiceOrigem >= 0)
                {
                    consumidas[indiceOrigem] = true;
                    posicoes[indiceDestino] = origens[indiceOrigem].Sequencia;
                }
            }

            // The fallback runs only after every exact match has been taken. This stops an earlier
            // destination from claiming an origin that a later destination matches exactly. For
            // example, with origins A/1 and A/2 and destinations [A/3, A/1], the first pass gives
            // the second destination 1. The fallback then gives the first destination 2, so the
            // result is [2, 1].
            for (indiceBusca = 0; indiceBusca < itensDestino.Count; indiceBusca++)
            {
                // A nonzero position means the exact pass already resolved this destination.
                if (posicoes[indiceBusca] != 0)
                {
                    continue;
                }

                ItemReferencia destino = itensDestino[indiceBusca];
                if (destino == null)
                {
                    continue;
                }

                indiceOrigem = origens.FindIndex(origem => origem.ProdutoId == destino.ProdutoId);
                while (indiceOrigem >= 0 && consumidas[indiceOrigem] == true)
                {
                    // The search resumes after the consumed index, so each origin is assigned at
                    // most once across both passes.
                    indiceOrigem = origens.FindIndex(indiceOrigem + 1, origem => origem.ProdutoId == destino.ProdutoId);
                }

                if (indiceOrigem >= 0)
                {
                    consumidas[indiceOrigem] = true;
                    posicoes[indiceBusca] = origens[indiceOrigem].Sequencia;
                }
            }

            return posicoes;
        }
    }
}
