// Stand-in for the forecast server that MapaEspana's parte window reads
// (<servidorPrevision>/xml/municipios/localidad_<codigo>.xml), which no machine here can reach.
// It answers with today's forecast in the shape parte reads, its values worked out from the
// municipality code, and with a blank placeholder GIF for each sky icon that parte's switch
// names (<servidorPrevision>/imagenes_gcd/_iconos_localidades/<nombre>); any other path
// answers 404.
// Start: dotnet run --project stubs/ServidorPrevision --urls http://localhost:5080
using System.Xml.Linq;

var app = WebApplication.Create(args);

string[] cielos = { "Despejado", "Poco nuboso", "Intervalos nubosos", "Nuboso", "Muy nuboso",
                    "Cubierto", "Nubes altas", "Nuboso con lluvia", "Cubierto con lluvia" };
string[] periodos = { "00-12", "00-06", "06-12", "12-18", "18-24" };

app.MapGet("/xml/municipios/localidad_{codigo:int}.xml", (string codigo) =>
{
    int n = int.Parse(codigo);
    int maxima = 8 + n % 23;
    int minima = maxima - 4 - n % 9;
    XElement dia = new XElement("dia", new XAttribute("fecha", DateTime.Now.ToString("yyyy-MM-dd")));
    for (int i = 0; i < periodos.Length; i++)
    {
        dia.Add(new XElement("prob_precipitacion", new XAttribute("periodo", periodos[i]), (n / 7 + i * 13) % 101));
        dia.Add(new XElement("estado_cielo", new XAttribute("periodo", periodos[i]),
                             new XAttribute("descripcion", cielos[(n + i) % cielos.Length])));
    }
    dia.Add(new XElement("temperatura", new XElement("maxima", maxima), new XElement("minima", minima)));
    XElement raiz = new XElement("root", new XElement("prediccion", dia));
    return Results.Content(raiz.ToString(), "application/xml");
});

HashSet<string> iconos = new HashSet<string> {
    "11.GIF", "12.GIF", "13.GIF", "14.GIF", "15.GIF", "16.GIF", "17.gif", "23.GIF", "24.GIF", "25.GIF",
    "26.GIF", "33.GIF", "34.GIF", "35.GIF", "36.GIF", "45n.GIF", "46n.gif", "11n.gif", "12n.gif", "13n.gif",
    "14n.gif", "17n.gif", "23n.gif", "24n.gif", "33n.gif", "34n.gif", "43n.gif", "44n.gif" };
byte[] icono = File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "icono.gif"));

app.MapGet("/imagenes_gcd/_iconos_localidades/{nombre}", (string nombre) =>
    iconos.Contains(nombre) ? Results.Bytes(icono, "image/gif") : Results.NotFound());

app.Run();
