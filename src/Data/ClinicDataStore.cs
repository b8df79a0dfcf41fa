/*
 * Holds fixed, in-memory bilingual content for the clinic site: one clinic profile, ten services,
 * one team member and three testimonials. Each set is a static get-only property, created once
 * when the class is first used. Every caller therefore reads the same instances, and nothing in
 * this class writes them or loads them from the database. Each Ar and En field pair carries the
 * Arabic and English text of the same item.
 */
using GalvaTia.Api.Models;

namespace GalvaTia.Api.Data;

public static class ClinicDataStore
{
    /// <summary>
    /// Phone and WhatsApp hold the same number, and Latitude/Longitude are decimal degrees. The
    /// working hours are display text only, with no parsed times. HighlightsAr and HighlightsEn
    /// hold five entries each, matched by position, so the nth Arabic entry is the translation of
    /// the nth English one. Adding or reordering entries in one array needs the same change in the
    /// other.
    /// </summary>
    public static ClinicInfo Clinic { get; } = new()
    {
        NameAr = "عيادة نوفا لطب الأسنان",
        NameEn = "Nova Dental Clinic",
        TaglineAr = "العيادة الأولى لزراعة الأسنان في مصر",
        TaglineEn = "Egypt's Premier Dental Implant Clinic",
        DescriptionAr = "تُعد Nova Dental Clinic بإدارة د. كريم حداد واحدة من أبرز العيادات المتخصصة في طب الفم والأسنان في الجيزة. نقدم تشكيلة متكاملة من العلاجات السنية باستخدام أحدث التقنيات الرقمية، من العلاج الوقائي والتجميلي إلى زراعة الأسنان المتقدمة. نسعى لتقديم تجربة علاجية مثالية تجمع بين الراحة النفسية والدقة العلاجية.",
        DescriptionEn = "Nova Dental Clinic, led by Dr. Karim Haddad, is one of Giza's leading dental centers. We offer comprehensive dental care using the latest digital technologies — from preventive and cosmetic treatments to advanced dental implants — with a focus on patient comfort and clinical precision.",
        DoctorNameAr = "د. كريم حداد",
        DoctorNameEn = "Dr. Karim Haddad",
        DoctorTitleAr = "استشاري زراعة وتجميل الأسنان",
        DoctorTitleEn = "Dental Implant & Cosmetic Dentistry Specialist",
        AddressAr = "10 شارع المثال، الجيزة",
        AddressEn = "10 Example Street, Giza",
        Phone = "+200000000000",
        WhatsApp = "+200000000000",
        FacebookUrl = "https://www.facebook.com/NovaDentalClinic/",
        WorkingHoursAr = "يومياً من 12 ظهراً إلى 12 منتصف الليل",
        WorkingHoursEn = "Daily from 12:00 PM to 12:00 AM",
        Latitude = 30.0561,
        Longitude = 31.2001,
        HighlightsAr = ["أحدث أجهزة طب الأسنان الرقمية", "متخصصون في زراعة الأسنان", "فريق طبي متكامل وخبرة واسعة", "بيئة مريحة ومعايير تعقيم عالية", "خطط علاج شخصية لكل مريض"],
        HighlightsEn = ["Latest digital dental technology", "Dental implant specialists", "Experienced integrated medical team", "Comfortable environment & strict sterilization", "Personalized treatment plans"]
    };

    /// <summary>
    /// Ids run from 1 to 10 with no gaps or repeats, and list order is Id order. Only Ids 1–3 have
    /// IsFeatured set, so a featured filter yields implants, Hollywood smile and veneers. Category
    /// is a lowercase string drawn from five values: surgical, cosmetic, restorative, orthodontic
    /// and preventive. Icon is a short key string. Nothing here checks either one against a fixed
    /// set.
    /// </summary>
    public static IReadOnlyList<DentalService> Services { get; } =
    [
        new() { Id = 1, NameAr = "زراعة الأسنان", NameEn = "Dental Implants", DescriptionAr = "حلول متقدمة لاستبدال الأسنان المفقودة بزرعات عالية الجودة مع نتائج طبيعية تدوم طويلاً.", DescriptionEn = "Advanced solutions to replace missing teeth with premium implants for natural, long-lasting results.", Icon = "implant", Category = "surgical", IsFeatured = true },
        new() { Id = 2, NameAr = "ابتسامة هوليود", NameEn = "Hollywood Smile", DescriptionAr = "تصميم ابتسامة متكاملة باستخدام الفينير والتركيبات التجميلية لابتسامة مشرقة ومتناسقة.", DescriptionEn = "Complete smile makeover using veneers and cosmetic restorations for a bright, harmonious smile.", Icon = "smile", Category = "cosmetic", IsFeatured = true },
        new() { Id = 3, NameAr = "فينير الأسنان", NameEn = "Dental Veneers", DescriptionAr = "قشور خزفية رقيقة لتصحيح شكل ولون الأسنان وتحسين المظهر بشكل طبيعي.", DescriptionEn = "Thin ceramic shells to correct tooth shape and color for a naturally enhanced appearance.", Icon = "veneer", Category = "cosmetic", IsFeatured = true },
        new() { Id = 4, NameAr = "تبييض الأسنان", NameEn = "Teeth Whitening", DescriptionAr = "تبييض آمن وفعّال للأسنان باستخدام أحدث تقنيات التبييض الاحترافية.", DescriptionEn = "Safe and effective professional teeth whitening using the latest techniques.", Icon = "whitening", Category = "cosmetic", IsFeatured = false },
        new() { Id = 5, NameAr = "تركيبات الأسنان", NameEn = "Dental Crowns & Bridges", DescriptionAr = "تركيبات ثابتة من البورسلين والزircon لاستعادة وظيفة ومظهر الأسنان الطبيعي.", DescriptionEn = "Fixed porcelain and zircon crowns and bridges to restore natural tooth function and appearance.", Icon = "crown", Category = "restorative", IsFeatured = false },
        new() { Id = 6, NameAr = "تقويم الأسنان", NameEn = "Orthodontics", DescriptionAr = "حلول تقويم شفافة وتقليدية لترتيب الأسنان وتحسين الإطباق.", DescriptionEn = "Clear aligners and traditional braces to align teeth and improve bite.", Icon = "ortho", Category = "orthodontic", IsFeatured = false },
        new() { Id = 7, NameAr = "علاج اللثة", NameEn = "Gum Treatment", DescriptionAr = "علاج شامل لأمراض اللثة والحفاظ على صحة الأنسجة الداعمة للأسنان.", DescriptionEn = "Comprehensive gum disease treatment and periodontal care.", Icon = "gum", Category = "preventive", IsFeatured = false },
        new() { Id = 8, NameAr = "تنظيف الأسنان", NameEn = "Dental Cleaning", DescriptionAr = "تنظيف عميق وإزالة الجير للحفاظ على صحة الفم والوقاية من التسوس.", DescriptionEn = "Deep cleaning and tartar removal for oral health and cavity prevention.", Icon = "cleaning", Category = "preventive", IsFeatured = false },
        new() { Id = 9, NameAr = "علاج الجذور", NameEn = "Root Canal Treatment", DescriptionAr = "علاج عصب الأسنان بدقة باستخدام تقنيات حديثة للحفاظ على السن الطبيعي.", DescriptionEn = "Precise root canal therapy using modern techniques to save natural teeth.", Icon = "root", Category = "restorative", IsFeatured = false },
        new() { Id = 10, NameAr = "حشوات تجميلية", NameEn = "Cosmetic Fillings", DescriptionAr = "حشوات تجميلية بلون الأسنان لإصلاح التسوس مع مظهر طبيعي.", DescriptionEn = "Tooth-colored composite fillings for cavity repair with a natural look.", Icon = "filling", Category = "restorative", IsFeatured = false }
    ];

    /// <summary>
    /// The single member's name and title repeat the doctor fields on Clinic as separate strings,
    /// and the English titles already differ slightly. Editing one copy does not update the other.
    /// </summary>
    public static IReadOnlyList<TeamMember> Team { get; } =
    [
        new()
        {
            // This Id is numbered apart from the service and testimonial Ids; each list starts at
            // 1 on its own.
            Id = 1,
            NameAr = "د. كريم حداد",
            NameEn = "Dr. Karim Haddad",
            TitleAr = "استشاري زراعة وتجميل الأسنان",
            TitleEn = "Dental Implant & Cosmetic Specialist",
            BioAr = "يقود فريق Nova Dental Clinic بخبرة واسعة في زراعة الأسنان وطب الأسنان الرقمي، مع التركيز على خطط علاج شخصية ونتائج مضمونة.",
            BioEn = "Leads Nova Dental Clinic with extensive experience in dental implants and digital dentistry, focusing on personalized treatment plans and guaranteed results."
        }
    ];

    /// <summary>
    /// Each testimonial names its service as text in ServiceAr/ServiceEn, copied from the names of
    /// services 1, 2 and 3 rather than linked by Id. Renaming a service therefore leaves these
    /// strings unchanged. All three testimonials carry Rating 5, and nothing here bounds the rating
    /// range.
    /// </summary>
    public static IReadOnlyList<Testimonial> Testimonials { get; } =
    [
        new()
        {
            // Patient names are given as a first name plus an initial in both languages.
            Id = 1, PatientNameAr = "ليلى س.", PatientNameEn = "Laila S.",
            ContentAr = "تجربة رائعة من أول زيارة. الدكتور كريم محترف جداً وشرح كل خطوة في العلاج. زراعة الأسنان كانت أسهل مما توقعت.",
            ContentEn = "Amazing experience from the first visit. Dr. Karim is very professional and explained every step. The implant was easier than I expected.",
            Rating = 5, ServiceAr = "زراعة الأسنان", ServiceEn = "Dental Implants"
        },
        new()
        {
            Id = 2, PatientNameAr = "عمر ح.", PatientNameEn = "Omar H.",
            ContentAr = "العيادة نظيفة جداً والفريق متعاون. عملت ابتسامة هوليود والنتيجة فاقت توقعاتي.",
            ContentEn = "The clinic is very clean and the team is cooperative. I got a Hollywood smile and the result exceeded my expectations.",
            Rating = 5, ServiceAr = "ابتسامة هوليود", ServiceEn = "Hollywood Smile"
        },
        new()
        {
            Id = 3, PatientNameAr = "منى ر.", PatientNameEn = "Mona R.",
            ContentAr = "أفضل عيادة أسنان زرتها. التكنولوجيا الحديثة والاهتمام بالتفاصيل يفرقوا فعلاً.",
            ContentEn = "The best dental clinic I've visited. Modern technology and attention to detail really make a difference.",
            Rating = 5, ServiceAr = "فينير الأسنان", ServiceEn = "Dental Veneers"
        }
    ];
}
