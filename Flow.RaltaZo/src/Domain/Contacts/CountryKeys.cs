/*
 * Holds one fixed CountryKey per two-letter field name, each built from a hard-coded Guid literal,
 * as static read-only fields with no methods. All fields are set once when the type is
 * initialized. That happens under the runtime's one-time, thread-safe type initialization before
 * any of them is read. Since the class has no static constructor, the runtime may do this at any
 * point before the first field access. The Guid text is what identifies each key, so a key's
 * identity stays the same across runs and processes.
 */
using System;

namespace Flow.RaltaZo.Domain.Contacts
{
    /// <summary>
    /// Fixed identifiers for the countries, one per ISO code. The dictionary handed to Countries must
    /// hold each of them.
    /// </summary>
    public static class CountryKeys
    {
        /// <summary>
        /// Static readonly initializers run in the order they are written, so the Guid literals are
        /// parsed one after another during type initialization. After that the field reference
        /// cannot be reassigned, and every reader gets the same CountryKey instance. Whether that
        /// instance's own state can change depends on CountryKey.
        /// </summary>
        public static readonly CountryKey AD =
            new CountryKey(new Guid("dff857a1-4c7a-4e29-8c9f-3eff5e467635"));

        /// <summary>
        /// new Guid(string) parses the hyphenated 8-4-4-4-12 hexadecimal form, ignoring letter
        /// case. A malformed literal throws FormatException inside the type initializer.
        /// </summary>
        public static readonly CountryKey AE =
            new CountryKey(new Guid("94bd4b9e-ec33-4329-99b4-72a71d3d39f8"));

        /// <summary>
        /// One bad literal fails the whole class, not just its own field. Every later access to any
        /// field then throws TypeInitializationException for the rest of the application domain.
        /// </summary>
        public static readonly CountryKey AF =
            new CountryKey(new Guid("12535e89-f9e3-48ff-bae0-a86af3f6fb8a"));

        /// <summary>
        /// The Guid is the key's whole identity here. Editing a literal gives a different key, and
        /// any Guid already stored elsewhere under the old value would no longer match this field.
        /// </summary>
        public static readonly CountryKey AG =
            new CountryKey(new Guid("b3022052-9506-499a-a62e-bc204aee1ae8"));

        /// <summary>
        /// A new field needs a Guid that no other field here uses. Two fields built from the same
        /// literal could not be told apart by their Guid.
        /// </summary>
        public static readonly CountryKey AI =
            new CountryKey(new Guid("16f11dc2-189e-4a79-a23e-ddb1490c7585"));

        public static readonly CountryKey AL =
            new CountryKey(new Guid("925d136b-31ff-4c98-a00b-80c7953804c7"));

        public static readonly CountryKey AM =
            new CountryKey(new Guid("3496a592-6a5b-430d-b6e8-a47a4e184944"));

        public static readonly CountryKey AN =
            new CountryKey(new Guid("72378657-86b2-4ea6-911d-d610f569dc74"));

        public static readonly CountryKey AO =
            new CountryKey(new Guid("649eeb14-e378-4f12-beb9-5d162e2d728e"));

        public static readonly CountryKey AQ =
            new CountryKey(new Guid("ffc66a52-bd32-4bf7-becf-5b6547f79faf"));

        public static readonly CountryKey AR =
            new CountryKey(new Guid("80a04536-dcd2-432e-9822-c94a1a6fd6eb"));

        /// <summary>
        /// AS is a legal identifier because C# keywords are lowercase and the language is
        /// case-sensitive, so the uppercase name does not clash with the as operator.
        /// </summary>
        public static readonly CountryKey AS =
            new CountryKey(new Guid("09f0d4a1-2ef0-4a46-877b-1b7d99545106"));

        public static readonly CountryKey AT =
            new CountryKey(new Guid("c1c8e4bb-415c-41ff-beeb-3bb273bc1a74"));

        public static readonly CountryKey AU =
            new CountryKey(new Guid("5a5114cb-e162-4460-8088-e64010ec9e29"));

        public static readonly CountryKey AW =
            new CountryKey(new Guid("a42efee4-6005-4a40-b439-07b23d86d6b6"));

        public static readonly CountryKey AX =
            new CountryKey(new Guid("1832fcc6-9a04-4e47-a8c0-9538b36f3cb1"));

        public static readonly CountryKey AZ =
            new CountryKey(new Guid("8b42f7ab-51dd-4cfa-9c62-08ee4fe937b9"));

        /// <summary>
        /// Fields are listed in alphabetical order of name, and the B names follow straight after
        /// the A names. A new key slots in at its sorted position, which keeps lookup by eye
        /// simple.
        /// </summary>
        public static readonly CountryKey BA =
            new CountryKey(new Guid("15083106-e5ea-4549-bdc3-003ddd389fe2"));

        public static readonly CountryKey BB =
            new CountryKey(new Guid("a127b284-6d48-4847-976e-7ba9e2bec5dd"));

        public static readonly CountryKey BD =
            new CountryKey(new Guid("fa825572-22be-4f21-b7d0-e78b111c08cb"));

        public static readonly CountryKey BE =
            new CountryKey(new Guid("d1e02834-b53b-449d-babb-154ca81d52cd"));

        public static readonly CountryKey BF =
            new CountryKey(new Guid("821d49b6-d16f-4c4f-b26d-c829818ac24e"));

        public static readonly CountryKey BG =
            new CountryKey(new Guid("5e4f045a-00d3-4613-aef3-93ee19b91721"));

        public static readonly CountryKey BH =
            new CountryKey(new Guid("914eb4d2-8718-49d4-874a-de5cc32c3f17"));

        public static readonly CountryKey BI =
            new CountryKey(new Guid("6908f036-287a-4bd9-859e-b91e79385e92"));

        public static readonly CountryKey BJ =
            new CountryKey(new Guid("095e838a-70a8-479a-b45a-eb9a5e6e6531"));

        public static readonly CountryKey BM =
            new CountryKey(new Guid("ace1c80c-588c-4e7c-8e61-e6723cd8fac2"));

        public static readonly CountryKey BN =
            new CountryKey(new Guid("28d4fa13-6fee-4a72-a479-0af0a3464848"));

        public static readonly CountryKey BO =
            new CountryKey(new Guid("80fb9021-c1d2-4a56-9a7e-c88f1d24f3c3"));

        public static readonly CountryKey BR =
            new CountryKey(new Guid("5866d4ff-90d8-431f-94df-eb3e7afb6023"));

        public static readonly CountryKey BS =
            new CountryKey(new Guid("98806075-1bec-4f5a-928e-5c9aa22f9b80"));

        public static readonly CountryKey BT =
            new CountryKey(new Guid("91508429-e1fb-4e83-92ca-957437fe9900"));

        public static readonly CountryKey BV =
            new CountryKey(new Guid("b6abac1b-dc1c-4cf2-9a93-34af090ea1e2"));

        public static readonly CountryKey BW =
            new CountryKey(new Guid("ab80c36f-2e15-479c-849e-485f2dd0a39a"));

        public static readonly CountryKey BY =
            new CountryKey(new Guid("3d17a09c-bb61-48d2-b60c-4fd11eb55963"));

        public static readonly CountryKey BZ =
            new CountryKey(new Guid("4f83ce67-14b2-4778-a19e-9ca4025db62a"));

        /// <summary>
        /// Each field calls the CountryKey constructor directly, so no caching or lookup decides
        /// which instance a field holds. Two separately constructed keys are distinct objects even
        /// if their Guids were equal.
        /// </summary>
        public static readonly CountryKey CA =
            new CountryKey(new Guid("42fa4d33-19b7-4b48-9c40-dcc29142a55f"));

        public static readonly CountryKey CC =
            new CountryKey(new Guid("d3c49b8d-a131-4e11-ac8c-e990567ffaa9"));

        public static readonly CountryKey CD =
            new CountryKey(new Guid("e3610efc-1355-4330-adaa-62508d404411"));

        public static readonly CountryKey CF =
            new CountryKey(new Guid("5ad5d654-af23-4ad3-bba3-2a345fcac27e"));

        public static readonly CountryKey CG =
            new CountryKey(new Guid("21bc1cf0-bb1d-49b2-9a56-666e046f0d30"));

        public static readonly CountryKey CH =
            new CountryKey(new Guid("3ab4c73e-ce80-4633-b58b-2be79299ca2b"));

        public static readonly CountryKey CI =
            new CountryKey(new Guid("75bd38b1-ddf6-4022-add6-eb94ba75b0e4"));

        public static readonly CountryKey CK =
            new CountryKey(new Guid("b2aba804-1bc1-4625-9b5f-b983261b7323"));

        public static readonly CountryKey CL =
            new CountryKey(new Guid("371ac568-86e6-46b0-b633-2db67e47f3a5"));

        public static readonly CountryKey CM =
            new CountryKey(new Guid("b4248649-0995-499e-af42-dc344cc52f0d"));

        public static readonly CountryKey CN =
            new CountryKey(new Guid("2a0ff1ec-e57c-44a9-986a-1813478d2cc8"));

        public static readonly CountryKey CO =
            new CountryKey(new Guid("6698864a-fe5e-41d4-a6b8-1f67cb39358f"));

        public static readonly CountryKey CR =
            new CountryKey(new Guid("3df9eae6-f745-4f48-9574-cbdd7b78d901"));

        public static readonly CountryKey CU =
            new CountryKey(new Guid("ab041fee-1b2e-4d48-bc4d-2c388a08762b"));

        public static readonly CountryKey CV =
            new CountryKey(new Guid("be895d0b-68ce-426e-a766-235deae385ec"));

        public static readonly CountryKey CX =
            new CountryKey(new Guid("8b85703b-a009-4555-8626-68561988f7ce"));

        public static readonly CountryKey CY =
            new CountryKey(new Guid("7960aa18-c06c-4207-a8d9-63ebf2eb4541"));

        public static readonly CountryKey CZ =
            new CountryKey(new Guid("12785ef7-d007-4cce-b1e9-62cfe8acfaa8"));

        /// <summary>
        /// Reading this field, like any other here, triggers type initialization first if it has
        /// not run yet. So the first access to the class pays for parsing every literal in the
        /// file.
        /// </summary>
        public static readonly CountryKey DE =
            new CountryKey(new Guid("857d65c3-5881-4ebf-a5e2-f4d4d5bde7ca"));

        public static readonly CountryKey DJ =
            new CountryKey(new Guid("85138079-5d41-4b9e-9080-f362a4d8e0fd"));

        public static readonly CountryKey DK =
            new CountryKey(new Guid("b632dd19-8bc8-4a38-a652-2f7684b66c9b"));

        public static readonly CountryKey DM =
            new CountryKey(new Guid("70ede3fa-d257-4eaa-8de4-5f8d68732e64"));

        /// <summary>
        /// DO is a valid field name for the same case-sensitivity reason: the keyword do is
        /// lowercase.
        /// </summary>
        public static readonly CountryKey DO =
            new CountryKey(new Guid("0c738cb7-db50-4c7b-8045-4bfb8cf6e35d"));

        public static readonly CountryKey DZ =
            new CountryKey(new Guid("67eedf69-c32a-462e-85b9-53f25cce7266"));

        public static readonly CountryKey EC =
            new CountryKey(new Guid("f4eef4ac-9024-4186-9aa4-9026acefbf26"));

        public static readonly CountryKey EE =
            new CountryKey(new Guid("de83de89-70cf-4aff-a873-1405ad5913bb"));

        public static readonly CountryKey EG =
            new CountryKey(new Guid("20452985-1528-484b-9983-ec3abac2a408"));

        public static readonly CountryKey EH =
            new CountryKey(new Guid("7b7c964a-7ebb-4e66-a7d8-eba319042c08"));

        public static readonly CountryKey ER =
            new CountryKey(new Guid("a210cc97-0227-440b-9453-9bafbada2356"));

        public static readonly CountryKey ES =
            new CountryKey(new Guid("881303c0-a2a2-4d4e-954a-c464181c04b6"));

        public static readonly CountryKey ET =
            new CountryKey(new Guid("56926772-3cf5-45e7-827f-bab44fa80c98"));

        public static readonly CountryKey FI =
            new CountryKey(new Guid("196baac7-56b0-4a35-b83e-d9eac478cf1c"));

        public static readonly CountryKey FJ =
            new CountryKey(new Guid("44a5785f-cfe8-4963-8fce-de66f9893aec"));

        public static readonly CountryKey FK =
            new CountryKey(new Guid("0ad2d83d-a514-44ea-92c2-17de1386f951"));

        public static readonly CountryKey FM =
            new CountryKey(new Guid("15cd97c5-143c-4d89-8a5a-079a2ba1e2b2"));

        public static readonly CountryKey FO =
            new CountryKey(new Guid("185fda2f-d4c1-49e5-8056-c80a005f93c3"));

        public static readonly CountryKey FR =
            new CountryKey(new Guid("85c9b652-49f5-4c8e-a086-98470d74326c"));

        public static readonly CountryKey GA =
            new CountryKey(new Guid("80490f46-c09a-4854-9f8e-3275ed82b8b9"));

        /// <summary>
        /// The field is public static readonly, not const, because a CountryKey object cannot be a
        /// compile-time constant. Code referencing it reads the value at run time instead of having
        /// it copied in at compile time.
        /// </summary>
        public static readonly CountryKey GB =
            new CountryKey(new Guid("5ece5ac1-d1ff-4be7-8f4b-b7a2139fc0a5"));

        public static readonly CountryKey GD =
            new CountryKey(new Guid("a7ea0054-d506-4296-a83a-cf941e94d2fe"));

        public static readonly CountryKey GE =
            new CountryKey(new Guid("fafafa9c-cd8a-4195-b4cd-e2fb1959ef16"));

        public static readonly CountryKey GF =
            new CountryKey(new Guid("9ee25776-8996-463e-a805-f343ea20fd4c"));

        public static readonly CountryKey GG =
            new CountryKey(new Guid("b67d5893-3666-4a9b-9672-f9d110bd4be8"));

        public static readonly CountryKey GH =
            new CountryKey(new Guid("efc8aa99-38c9-4481-abfb-89c98c44900d"));

        public static readonly CountryKey GI =
            new CountryKey(new Guid("5d4caf0f-3c00-4603-b1ae-56ce078d273a"));

        public static readonly CountryKey GL =
            new CountryKey(new Guid("dd679b95-151d-46fc-88a9-afd7bf59a886"));

        public static readonly CountryKey GM =
            new CountryKey(new Guid("b61a59a6-d3f8-4e89-8b10-2337dacdfb12"));

        public static readonly CountryKey GN =
            new CountryKey(new Guid("0330f910-54ee-470f-84ed-75731de9737b"));

        public static readonly CountryKey GP =
            new CountryKey(new Guid("81328eab-3803-4104-bdcb-a729f3ac6ec8"));

        public static readonly CountryKey GQ =
            new CountryKey(new Guid("018fbf7a-ae0b-439c-9c57-9475323ded69"));

        public static readonly CountryKey GR =
            new CountryKey(new Guid("8306bebe-ad3f-4fa9-8d1f-c67d8500d359"));

        public static readonly CountryKey GS =
            new CountryKey(new Guid("5800314f-c9a5-436c-a519-7258f9109ff7"));

        public static readonly CountryKey GT =
            new CountryKey(new Guid("7b123b86-0da8-42a5-b0ea-7404a3691e9e"));

        public static readonly CountryKey GU =
            new CountryKey(new Guid("869b64bc-6b17-4b2c-baa0-1499771118c4"));

        public static readonly CountryKey GW =
            new CountryKey(new Guid("ee926c51-5475-4c97-be63-966c166877b2"));

        public static readonly CountryKey GY =
            new CountryKey(new Guid("45be04c0-0166-497c-91c5-f74202386693"));

        public static readonly CountryKey HK =
            new CountryKey(new Guid("952f62ec-a43d-4a0f-8ba0-f63e5dc0bfe7"));

        public static readonly CountryKey HM =
            new CountryKey(new Guid("cb8f8674-bfb5-46cd-8f90-d2caa19fc7b9"));

        public static readonly CountryKey HN =
            new CountryKey(new Guid("fbf8edc1-e56f-4360-84d8-456ccd9c5b67"));

        public static readonly CountryKey HR =
            new CountryKey(new Guid("ee64eb28-3149-41de-955a-b2ad1753d1a4"));

        public static readonly CountryKey HT =
            new CountryKey(new Guid("eb5d9d35-f060-4357-ac9f-ed155bd368d7"));

        public static readonly CountryKey HU =
            new CountryKey(new Guid("744b11ed-9f09-400b-acec-7592ed129a2d"));

        /// <summary>
        /// ID is an ordinary identifier. Only the literal's Guid, not the field name, is carried by
        /// the CountryKey instance built here.
        /// </summary>
        public static readonly CountryKey ID =
            new CountryKey(new Guid("5c44346f-3364-428f-9b1a-a03834ecc7d4"));

        public static readonly CountryKey IE =
            new CountryKey(new Guid("208e63b8-89f1-4f10-b912-3ef88d4d0ed7"));

        public static readonly CountryKey IL =
            new CountryKey(new Guid("d0005b1f-00ef-4a1c-8b70-c482c1867522"));

        public static readonly CountryKey IM =
            new CountryKey(new Guid("534d66fb-b45e-4045-a437-6eae5bb84f93"));

        /// <summary>
        /// IN compiles as a field name because the keyword in is lowercase.
        /// </summary>
        public static readonly CountryKey IN =
            new CountryKey(new Guid("31435e20-567e-43f8-9c3c-b300a5c1baa1"));

        public static readonly CountryKey IO =
            new CountryKey(new Guid("6d8e0db6-97b5-48d5-aa21-b74da5e6eaba"));

        public static readonly CountryKey IQ =
            new CountryKey(new Guid("747eabd2-1eff-414f-af87-53160afab9a3"));

        public static readonly CountryKey IR =
            new CountryKey(new Guid("d4734da5-6f00-4358-86b7-c6b0597e1406"));

        /// <summary>
        /// IS compiles as a field name because the keyword is is lowercase.
        /// </summary>
        public static readonly CountryKey IS =
            new CountryKey(new Guid("8f6237ae-ff9e-4cb7-9bcd-12ef465a0c13"));

        public static readonly CountryKey IT =
            new CountryKey(new Guid("65728ffb-28b6-4445-b35a-17853e1b9729"));

        public static readonly CountryKey JE =
            new CountryKey(new Guid("b60c4bda-6852-42c2-8f75-3c3492bd2281"));

        public static readonly CountryKey JM =
            new CountryKey(new Guid("362ea238-2e78-4d58-8b40-b808b8d30a3a"));

        public static readonly CountryKey JO =
            new CountryKey(new Guid("57b742e1-affc-4311-a56a-7a4d52747520"));

        public static readonly CountryKey JP =
            new CountryKey(new Guid("566109de-0a7c-47d2-984c-0b38e2a3451a"));

        public static readonly CountryKey KE =
            new CountryKey(new Guid("68ab9e2c-5422-496a-a69d-97b4793deffd"));

        public static readonly CountryKey KG =
            new CountryKey(new Guid("7db66717-234b-45fb-b410-9e0a545f75cf"));

        public static readonly CountryKey KH =
            new CountryKey(new Guid("293db47f-be65-43f3-85e3-ce8629285f51"));

        public static readonly CountryKey KI =
            new CountryKey(new Guid("8246f57d-b765-4184-a45c-6774ba3747dc"));

        public static readonly CountryKey KM =
            new CountryKey(new Guid("617f8ce5-06cc-4de4-84aa-6638f231834f"));

        public static readonly CountryKey KN =
            new CountryKey(new Guid("209e4da8-86b5-407a-9450-9d83181004ab"));

        public static readonly CountryKey KP =
            new CountryKey(new Guid("bb8563fd-4bd3-4249-b0b7-9f9490398737"));

        public static readonly CountryKey KR =
            new CountryKey(new Guid("5bc39e33-04b8-4eb3-9411-177ebf460af6"));

        public static readonly CountryKey KW =
            new CountryKey(new Guid("e4bfcb3c-695a-4793-8fc9-7c9dd351af4f"));

        public static readonly CountryKey KY =
            new CountryKey(new Guid("39526ee4-532e-4f6e-9412-f85e6fc6e4e3"));

        public static readonly CountryKey KZ =
            new CountryKey(new Guid("01a4b289-f0bd-4517-a87b-75523acaeba8"));

        public static readonly CountryKey LA =
            new CountryKey(new Guid("9a4f5088-d871-4be8-ba88-ef8b01f2035e"));

        public static readonly CountryKey LB =
            new CountryKey(new Guid("63d4003a-be0c-470b-8311-cdff3b7ef54f"));

        public static readonly CountryKey LC =
            new CountryKey(new Guid("45ed8623-6ef5-4f20-85d7-141986fef943"));

        public static readonly CountryKey LI =
            new CountryKey(new Guid("2c9fb303-f70d-4db5-a5ad-3487bdb37b67"));

        public static readonly CountryKey LK =
            new CountryKey(new Guid("5ff25d82-08ef-44e3-b4a5-e85381e7c222"));

        public static readonly CountryKey LR =
            new CountryKey(new Guid("73898f6f-9bd5-4310-9830-a993b749541d"));

        public static readonly CountryKey LS =
            new CountryKey(new Guid("48e8f3ff-e66d-4030-9c2e-babc45b56aa5"));

        public static readonly CountryKey LT =
            new CountryKey(new Guid("ded352c7-fa7f-40ec-8d19-2cb76e5afe4d"));

        public static readonly CountryKey LU =
            new CountryKey(new Guid("b6506978-3f94-4af5-b6c2-d70acd399ae2"));

        public static readonly CountryKey LV =
            new CountryKey(new Guid("32a102fb-085b-48fe-843e-d917bc47b5e9"));

        public static readonly CountryKey LY =
            new CountryKey(new Guid("5f7c5603-2776-4913-9f58-732aed8069eb"));

        public static readonly CountryKey MA =
            new CountryKey(new Guid("ae5eeccb-d590-4e15-a54f-def34bc47da5"));

        public static readonly CountryKey MC =
            new CountryKey(new Guid("0656580c-9654-4a0c-8293-7e67723820a1"));

        public static readonly CountryKey MD =
            new CountryKey(new Guid("4ca4b9d7-1e3a-46b0-82f1-a95049491c3d"));

        public static readonly CountryKey ME =
            new CountryKey(new Guid("890a6580-7c24-4305-be3d-9851ec91062d"));

        public static readonly CountryKey MG =
            new CountryKey(new Guid("95bb6441-b85e-4e3f-801a-c0133598b0e1"));

        public static readonly CountryKey MH =
            new CountryKey(new Guid("2309d0aa-41a6-42de-9929-38c3ce6cec10"));

        public static readonly CountryKey MK =
            new CountryKey(new Guid("496bbc45-30a3-4444-ad0e-b1bfb1eb2ebd"));

        public static readonly CountryKey ML =
            new CountryKey(new Guid("52d8f072-5f3c-4502-9153-5fe9d34f7a86"));

        public static readonly CountryKey MM =
            new CountryKey(new Guid("d5afb625-9406-4513-9447-231ae149bd5d"));

        public static readonly CountryKey MN =
            new CountryKey(new Guid("980b1538-9323-4215-8723-2d8fc6a11d62"));

        public static readonly CountryKey MO =
            new CountryKey(new Guid("3ba3f5a2-ca01-4dcf-abc1-31bbad67dab8"));

        public static readonly CountryKey MP =
            new CountryKey(new Guid("dfd76cfb-28b9-4ddc-ba1e-407398d6d5ff"));

        public static readonly CountryKey MQ =
            new CountryKey(new Guid("92321766-bd64-4fd8-9156-a27bbdb33634"));

        public static readonly CountryKey MR =
            new CountryKey(new Guid("48b69876-523d-47b9-a6fc-48351ce60fa8"));

        public static readonly CountryKey MS =
            new CountryKey(new Guid("7e835574-ae3b-4805-964d-3566be15be14"));

        public static readonly CountryKey MT =
            new CountryKey(new Guid("349dc1f9-010b-41ff-9d1b-f25eef905659"));

        public static readonly CountryKey MU =
            new CountryKey(new Guid("d09f54a8-0f64-4829-b925-499187c7d442"));

        public static readonly CountryKey MV =
            new CountryKey(new Guid("f9960ef5-bb34-49e0-b909-cb36e0689cb4"));

        public static readonly CountryKey MW =
            new CountryKey(new Guid("cbe2239d-d5d7-45f2-b4e2-6682ee057d54"));

        public static readonly CountryKey MX =
            new CountryKey(new Guid("52fc2787-ca28-4de9-9706-befc0085bc33"));

        public static readonly CountryKey MY =
            new CountryKey(new Guid("f46e085a-ac84-4fa4-9710-41bc9381927d"));

        public static readonly CountryKey MZ =
            new CountryKey(new Guid("b9a03385-a8d3-4f21-9ee1-41dcaad1b669"));

        public static readonly CountryKey NA =
            new CountryKey(new Guid("993d8ce5-8ade-4e60-a13a-afe4fc4eb9bb"));

        public static readonly CountryKey NC =
            new CountryKey(new Guid("65ab02c4-33e9-4af6-9feb-d28e10a0f3b4"));

        public static readonly CountryKey NE =
            new CountryKey(new Guid("64d16739-b99f-4e41-88a6-fd4cd00d2641"));

        public static readonly CountryKey NF =
            new CountryKey(new Guid("32210981-6525-4d16-9e7e-2b97c860179e"));

        public static readonly CountryKey NG =
            new CountryKey(new Guid("dddf42dc-25ac-4583-8b58-9ae7bc5aa377"));

        public static readonly CountryKey NI =
            new CountryKey(new Guid("5f377d5b-31f2-4d61-9ab0-7332458345fb"));

        /// <summary>
        /// Renaming a field breaks code that refers to it by name but leaves the key's Guid
        /// unchanged. Changing the literal does the reverse.
        /// </summary>
        public static readonly CountryKey NL =
            new CountryKey(new Guid("1e16c7d3-c56b-44f4-8ba3-b68b985b0be9"));

        public static readonly CountryKey NO =
            new CountryKey(new Guid("d95adbad-e8e8-439a-801a-1d1448309ab7"));

        public static readonly CountryKey NP =
            new CountryKey(new Guid("8897559b-11c6-4403-8988-f37e8e1baeb1"));

        public static readonly CountryKey NR =
            new CountryKey(new Guid("edf5555f-03a1-4c48-9143-8b6c5aae9d03"));

        public static readonly CountryKey NU =
            new CountryKey(new Guid("602bf242-43dc-4105-8b6b-f063680457b9"));

        public static readonly CountryKey NZ =
            new CountryKey(new Guid("20329772-b8dc-41cc-9aad-1009f0af353a"));

        public static readonly CountryKey OM =
            new CountryKey(new Guid("070a3e88-ee30-47dd-9e30-11aa6d381b6b"));

        public static readonly CountryKey PA =
            new CountryKey(new Guid("ac87498c-1e0e-4ea9-b431-61fb78dfb5db"));

        public static readonly CountryKey PE =
            new CountryKey(new Guid("5bf8c2e1-98c6-463f-b735-bff0222c0833"));

        public static readonly CountryKey PF =
            new CountryKey(new Guid("7de2df78-8564-4a00-b666-e068b803fbef"));

        public static readonly CountryKey PG =
            new CountryKey(new Guid("92522187-9796-4255-8e25-432672a8f412"));

        public static readonly CountryKey PH =
            new CountryKey(new Guid("3a38da41-6f61-4e09-9129-a502eb958feb"));

        public static readonly CountryKey PK =
            new CountryKey(new Guid("8580916b-07ad-48f5-bc8c-3d6ff7e3db29"));

        public static readonly CountryKey PL =
            new CountryKey(new Guid("2c04fccd-6f43-43ba-b7b8-104f0c739317"));

        public static readonly CountryKey PM =
            new CountryKey(new Guid("0f86f56f-b67b-4ca9-a335-785574a72d90"));

        public static readonly CountryKey PN =
            new CountryKey(new Guid("128be56b-fe08-49a0-be71-43916bae94b7"));

        public static readonly CountryKey PR =
            new CountryKey(new Guid("b9df8a82-0869-4a61-af85-2b22553ce59d"));

        public static readonly CountryKey PS =
            new CountryKey(new Guid("f209b18a-036c-4444-a61a-8a2d8286c7ad"));

        public static readonly CountryKey PT =
            new CountryKey(new Guid("d6fa351f-b860-43e2-b2ab-4e1eb52e16fb"));

        public static readonly CountryKey PW =
            new CountryKey(new Guid("a4a4e11a-5d7b-46ff-9194-113f2fb9a06a"));

        public static readonly CountryKey PY =
            new CountryKey(new Guid("0be8b247-334b-434d-ba9f-a910f8c1fde4"));

        public static readonly CountryKey QA =
            new CountryKey(new Guid("d906f996-4bd3-46b5-99d6-3b8c0bf26aa3"));

        public static readonly CountryKey RE =
            new CountryKey(new Guid("1beaf880-1b51-47bb-8367-726b6627267b"));

        public static readonly CountryKey RO =
            new CountryKey(new Guid("cefa0548-26e4-472c-87df-a89b47709c3f"));

        public static readonly CountryKey RS =
            new CountryKey(new Guid("ef24e478-9338-43a9-8082-bfac8ba17b50"));

        /// <summary>
        /// Guid parsing ignores case, so uppercase and lowercase hex digits in a literal give the
        /// same key value.
        /// </summary>
        public static readonly CountryKey RU =
            new CountryKey(new Guid("1214a0af-75a0-4456-a869-4d57b6d09429"));

        public static readonly CountryKey RW =
            new CountryKey(new Guid("f3c810f1-d3f5-4cb9-8b1e-9c48802ade73"));

        public static readonly CountryKey SA =
            new CountryKey(new Guid("eeb2d19a-018f-4811-8d3c-54a4aba56961"));

        public static readonly CountryKey SB =
            new CountryKey(new Guid("6b92aa24-f679-4631-aa01-57aecbd2f468"));

        public static readonly CountryKey SC =
            new CountryKey(new Guid("37cb27ba-ac27-4087-b6ee-6276dd299d3b"));

        public static readonly CountryKey SD =
            new CountryKey(new Guid("672a9709-d797-4a37-b0c0-6df6d76c9555"));

        public static readonly CountryKey SE =
            new CountryKey(new Guid("b2fedca1-b4e5-4b79-8c6c-8007fffd2abc"));

        public static readonly CountryKey SG =
            new CountryKey(new Guid("e39a1f57-6127-4586-b9b4-bf8563b7f6cc"));

        public static readonly CountryKey SH =
            new CountryKey(new Guid("5edea360-c3cb-4afd-944f-bc3f51b51d92"));

        public static readonly CountryKey SI =
            new CountryKey(new Guid("3d4d2437-cb69-46d5-b079-3261df8b0a0c"));

        public static readonly CountryKey SJ =
            new CountryKey(new Guid("f6934e8d-c499-41a5-8a7a-d17c26ac0441"));

        public static readonly CountryKey SK =
            new CountryKey(new Guid("d9153bd6-eed3-4803-a2ae-6013d2a95464"));

        public static readonly CountryKey SL =
            new CountryKey(new Guid("92ec842a-a715-4422-bf35-f46fc7b68835"));

        public static readonly CountryKey SM =
            new CountryKey(new Guid("c0a36326-f494-4fd0-964d-7baa3a4b5e1e"));

        public static readonly CountryKey SN =
            new CountryKey(new Guid("5b666610-440a-47db-b138-f9831cc4ec09"));

        public static readonly CountryKey SO =
            new CountryKey(new Guid("853ecae2-7ca9-4b60-adae-153d96a87c20"));

        public static readonly CountryKey SR =
            new CountryKey(new Guid("da9ed76a-82a2-446b-bbac-56881e1688ea"));

        public static readonly CountryKey ST =
            new CountryKey(new Guid("16f32036-857d-492b-aed8-07fa031bf0b1"));

        public static readonly CountryKey SV =
            new CountryKey(new Guid("84198606-f9bd-4297-9c96-c8605d1bd063"));

        public static readonly CountryKey SY =
            new CountryKey(new Guid("2c4d33a3-0643-41a7-9bb5-36426513db1a"));

        public static readonly CountryKey SZ =
            new CountryKey(new Guid("236115d7-c39b-434b-b78e-fb2f9686b606"));

        public static readonly CountryKey TC =
            new CountryKey(new Guid("fc35f0e6-6a65-4573-963d-b2d2b5284b67"));

        public static readonly CountryKey TD =
            new CountryKey(new Guid("4f54218f-c49f-4b86-a63b-0ab94c31e512"));

        public static readonly CountryKey TF =
            new CountryKey(new Guid("ae898075-8163-418a-a363-515561a4cc82"));

        public static readonly CountryKey TG =
            new CountryKey(new Guid("b4c11cf9-2f1b-4358-86cc-a7959fa1374a"));

        public static readonly CountryKey TH =
            new CountryKey(new Guid("df8aaeaf-e127-4608-9b35-0d0a51afbd3a"));

        public static readonly CountryKey TJ =
            new CountryKey(new Guid("5926750a-772b-40fd-9a11-4a614ab95f15"));

        public static readonly CountryKey TK =
            new CountryKey(new Guid("2001423e-be08-440a-ae5e-f4826e906691"));

        public static readonly CountryKey TL =
            new CountryKey(new Guid("3c941aee-3fe0-43f8-a3a1-374e17908195"));

        public static readonly CountryKey TM =
            new CountryKey(new Guid("39d6a63b-1095-4b62-8b7e-8fdaa544ae8d"));

        public static readonly CountryKey TN =
            new CountryKey(new Guid("176629f9-7147-4139-bf1d-cc5ae8d55fec"));

        /// <summary>
        /// TO compiles as a field name because C# has no lowercase to keyword that could clash with
        /// it.
        /// </summary>
        public static readonly CountryKey TO =
            new CountryKey(new Guid("46c76b3f-ee1b-4877-ab13-e9a38926fe66"));

        public static readonly CountryKey TR =
            new CountryKey(new Guid("bfaf0f47-15e1-431a-aa93-402d69a979e2"));

        public static readonly CountryKey TT =
            new CountryKey(new Guid("4add082d-d6e4-4ae3-a9ec-edc32973af8e"));

        public static readonly CountryKey TV =
            new CountryKey(new Guid("58d12528-c7a7-45cc-a65b-93dbbfc6c478"));

        public static readonly CountryKey TW =
            new CountryKey(new Guid("a509cb50-fab0-44e4-8808-25e5a6d0a956"));

        public static readonly CountryKey TZ =
            new CountryKey(new Guid("c076ec03-b6b4-4866-bd20-688a851f0741"));

        public static readonly CountryKey UA =
            new CountryKey(new Guid("c2ef0d31-5177-4b24-a14c-714d111c3bf9"));

        public static readonly CountryKey UG =
            new CountryKey(new Guid("9dcc5918-5178-409f-b01a-32408a74b7d5"));

        public static readonly CountryKey UM =
            new CountryKey(new Guid("5076d4f5-b726-4c4a-a6ea-1cd31cdb0899"));

        /// <summary>
        /// Every key is created at type initialization whether or not it is used. There is no lazy
        /// creation per field.
        /// </summary>
        public static readonly CountryKey US =
            new CountryKey(new Guid("144ebc67-e5db-47c8-91db-9ed24c18e55e"));

        public static readonly CountryKey UY =
            new CountryKey(new Guid("27750d05-ff07-4d44-afea-9663932e8e8f"));

        public static readonly CountryKey UZ =
            new CountryKey(new Guid("ce886573-8264-4c76-9837-c00432ba0411"));

        public static readonly CountryKey VA =
            new CountryKey(new Guid("c06258cb-6734-474f-a3b2-3b81ab4fef9f"));

        public static readonly CountryKey VC =
            new CountryKey(new Guid("dc009069-33d1-4994-9afb-8c41c9976645"));

        public static readonly CountryKey VE =
            new CountryKey(new Guid("09a3cc79-f35b-4c82-9f3e-4168547ba2c8"));

        public static readonly CountryKey VG =
            new CountryKey(new Guid("157b1131-d0af-4f75-ab60-52a9368a87b6"));

        public static readonly CountryKey VI =
            new CountryKey(new Guid("1cf2fdaf-1781-4a26-aed1-c92e6db1dadc"));

        public static readonly CountryKey VN =
            new CountryKey(new Guid("73162475-8252-4742-9f08-059c2b9b69bd"));

        public static readonly CountryKey VU =
            new CountryKey(new Guid("9b7bb398-6aee-494f-b32f-292a91aa5f00"));

        public static readonly CountryKey WF =
            new CountryKey(new Guid("fbe9b39e-4a07-4e01-b4a5-e6c68c916257"));

        public static readonly CountryKey WS =
            new CountryKey(new Guid("3915027a-4b4d-4b3b-8438-30a49a215d58"));

        public static readonly CountryKey YE =
            new CountryKey(new Guid("4e205f1b-2b0c-4014-b83d-9791b0fefcaa"));

        public static readonly CountryKey YT =
            new CountryKey(new Guid("bcb988cf-eb24-484e-a04a-63aebef2f3aa"));

        public static readonly CountryKey ZA =
            new CountryKey(new Guid("6631f0f1-7d47-4fca-98ac-27c6b9daf0b3"));

        public static readonly CountryKey ZM =
            new CountryKey(new Guid("02951d60-6f57-44ef-b2c6-cdfea642917d"));

        /// <summary>
        /// ZW is the last field in alphabetical order. The class ends here with no methods, so
        /// callers use the fields directly and get no lookup from a code string to a key.
        /// </summary>
        public static readonly CountryKey ZW =
            new CountryKey(new Guid("76d3d81f-8347-4b6e-8c5c-6cb56db14838"));
    }
}
