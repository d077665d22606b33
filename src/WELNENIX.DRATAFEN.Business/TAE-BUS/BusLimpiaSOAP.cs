/*
 * Extracts the text inside named XML-like elements by plain string search, without an XML parser.
 * The array overload calls the single-tag overload once per name, so result positions follow the
 * order of the tag names. The single-tag overload finds the first opening tag whose name ends
 * exactly, skips any attributes up to '>', and returns empty for a self-closing tag. It then
 * collects content up to the matching closing tag, keeping nested elements of the same name. A
 * missing tag returns empty, and any exception returns null.
 */
using System.Text;

namespace WELNENIX.DRATAFEN.Business.TAE_BUS
{
    public class BusLimpiaSOAP
    {
        public BusLimpiaSOAP() { }
        public string[] BLimpiaSOAP(string _sXml, string[] _Tags_name)
        {
            string[] responseString = new string[_Tags_name.Length];
            for (int i = 0; i < _Tags_name.Length; i++)
            {
                responseString[i] = BLimpiaSOAP(_sXml, _Tags_name[i]);
            }
            return responseString;
        }
        public string? BLimpiaSOAP(string xml, string tag_name)
        {
            string tag;
            int pos_inicio_bus;
            int end_params;
            int salta_pos;
            int pos;
            try
            {
                tag = "<" + tag_name;
                if (string.IsNullOrEmpty(xml))
                    return string.Empty;
                // Searching for "<id" also hits "<idBanco". The loop moves past such a partial hit
                // and searches again until the next character is '>', whitespace or '/'. If the
                // tag ends the string, xml[0] throws and the method returns null.
                do
                {
                    pos_inicio_bus = xml.IndexOf(tag);
                    if (pos_inicio_bus < 0)
                        return string.Empty;
                    pos_inicio_bus += tag.Length;
                    xml = xml.Substring(pos_inicio_bus);
                } while (xml[0] != '>' && xml[0] != ' ' && xml[0] != '\t' && xml[0] != '\n' && xml[0] != '\r' && xml[0] != '/');

                end_params = xml.IndexOf(">");
                if (end_params < 0)
                    return string.Empty;
                // A self-closing tag such as <id/> has no content, so the result is empty.
                if (end_params > 0 && xml[end_params - 1] == '/') return string.Empty;
                end_params++;
                xml = xml.Substring(end_params);
                var resultado = new StringBuilder();
                while (true)
                {
                    // Nested same-name elements are kept. For "<id>a<id>b</id>c</id>", the content
                    // starts as "a<id>b</id>c</id>". The closing tag is at 6 and the inner opening
                    // tag at 1, so 6+5=11 characters, "a<id>b</id>", are appended. Next "c" is
                    // appended before the last closing tag, giving "a<id>b</id>c". With no closing
                    // tag, whatever has been gathered so far is returned.
                    pos = xml.IndexOf("</" + tag_name + ">");
                    if (pos < 0) break;
                    salta_pos = xml.IndexOf(tag);
                    if (salta_pos < 0)
                    {
                        resultado.Append(xml.Substring(0, pos));
                        break;
                    }
                    if (pos < salta_pos)
                    {
                        resultado.Append(xml.Substring(0, pos));
                        break;
                    }
                    else
                    {
                        pos = pos + 3 + tag_name.Length;
                        resultado.Append(xml.Substring(0, pos));
                        xml = xml.Substring(pos);
                    }
                }
                return resultado.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }



    }
}
